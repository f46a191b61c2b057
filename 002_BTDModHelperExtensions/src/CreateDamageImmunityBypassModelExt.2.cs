/*
 * Builds a DamageImmunityBypassModel from a name and properties string. collisionPass is set
 * afterwards only when it is non-zero, and then OnCreate is called.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageImmunityBypassModelExt
{
    public static DamageImmunityBypassModel Create() =>
        new Args();

    public static DamageImmunityBypassModel Create(Args args) => args;

    public class Args : ModelArgs<DamageImmunityBypassModel>
    {
        public string properties { get; set; } = "";
        public int collisionPass { get; set; } = 0;

        public static implicit
            operator DamageImmunityBypassModel(Args args)
        {
            var model = new DamageImmunityBypassModel(args.name, args.properties);

            // A collisionPass of 0 means "not set". For example, 1 is copied onto the model, while
            // 0 keeps the constructor's value.
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;

            args.OnCreate(model);
            return model;
        }
    }
}
