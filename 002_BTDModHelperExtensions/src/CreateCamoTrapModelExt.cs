/*
 * Builds a CamoTrapModel: Args holds the name and a ProjectileModel, left null unless set, and its
 * implicit conversion passes both to the constructor, then the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Powers;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCamoTrapModelExt
{
    public class Args : ModelArgs<CamoTrapModel>
    {
        public ProjectileModel projectileModel { get; set; } = null;

        public static implicit operator CamoTrapModel(Args args)
        {
            var newModel = new CamoTrapModel(args.name, args.projectileModel);
            args.OnCreate(newModel);
            return newModel;
        }
    }

    public static CamoTrapModel Create() => new Args();
    public static CamoTrapModel Create(Args args) => args;
}
