/*
 * Turns an Args object into a CantBeReflectedModel through its implicit conversion. Both Create
 * overloads just return an Args, and that conversion builds the model and passes it to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCantBeReflectedModelExt
{
    public static CantBeReflectedModel Create()
    {
        return new Args();
    }

    public static CantBeReflectedModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CantBeReflectedModel>
    {
        public int collisionPass { get; set; } = 0;

        public static implicit operator CantBeReflectedModel(Args args)
        {
            var model = new CantBeReflectedModel(args.name);
            // Zero counts as unset, so in that case the model keeps its own collisionPass.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
