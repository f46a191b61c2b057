/*
 * Builds a TinyTornadoesModModel from Args through an implicit conversion that both Create
 * overloads rely on. The name, projectile, emission and emission behavior models go to the
 * constructor. _projectileModelHeartOfOak is not a constructor parameter, so it is assigned
 * afterward, and OnCreate runs once the model is complete.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTinyTornadoesModModelExt
{
    public static TinyTornadoesModModel Create()
    {
        return new Args();
    }

    public static TinyTornadoesModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<TinyTornadoesModModel>
    {
        public ProjectileModel projectileModel { get; set; } = null;

        public EmissionModel emissionModel { get; set; } = null;

        public EmissionRotationOffProjectileDirectionModel emissionBehaviorModel { get; set; } = null;

        public ProjectileModel _projectileModelHeartOfOak { get; set; } = null;

        public static implicit operator TinyTornadoesModModel(Args args)
        {
            var model = new TinyTornadoesModModel(args.name, args.projectileModel, args.emissionModel,
                args.emissionBehaviorModel);

            // Assigned only when non-null, so leaving it unset keeps whatever value the
            // constructed model already holds.
            if (args._projectileModelHeartOfOak != null) model._projectileModelHeartOfOak = args._projectileModelHeartOfOak;

            args.OnCreate(model);
            return model;
        }
    }
}
