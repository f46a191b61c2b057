/*
 * Builds a MoabMineModel from a name and a ProjectileModel. Both Create overloads pass an Args to
 * the implicit operator, which constructs the model and calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Powers;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMoabMineModelExt
{
    public static MoabMineModel Create()
    {
        return new Args();
    }

    public static MoabMineModel Create(Args args)
    {
        return args;
    }


    public class Args : ModelArgs<MoabMineModel>
    {
        public ProjectileModel? projectileModel { get; set; } = null;

        public static implicit operator MoabMineModel(Args args)
        {
            // projectileModel defaults to null and is passed as-is when left unset.
            var model = new MoabMineModel(args.name, args.projectileModel);

            args.OnCreate(model);
            return model;
        }
    }
}
