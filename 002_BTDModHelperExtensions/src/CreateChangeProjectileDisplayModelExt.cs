/*
 * Builds a ChangeProjectileDisplayModel in two steps. The constructor receives name, lifespan,
 * displayPath, projectileModel and mutatorId. Then lifespanFrames and mutator are assigned, but
 * only when the caller has changed them from their defaults. OnCreate runs after both assignments,
 * so the hook sees the final model.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateChangeProjectileDisplayModelExt
{
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ChangeProjectileDisplayModel Create()
    {
        return new Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ChangeProjectileDisplayModel Create(
        this Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors
        .ChangeProjectileDisplayModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors
            .ChangeProjectileDisplayModel(Args args)
        {
            // displayPath is passed before projectileModel, the reverse of the order the
            // properties are declared in.
            var model = new Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors
                .ChangeProjectileDisplayModel(args.name, args.lifespan, args.displayPath, args.projectileModel,
                    args.mutatorId);
            // A lifespanFrames of 0 leaves the constructor's value in place, while 30 replaces it
            // with 30.
            if (args.lifespanFrames != default) model.lifespanFrames = args.lifespanFrames;
            // A null mutator keeps whatever the constructor set.
            if (args.mutator != null) model.mutator = args.mutator;
            args.OnCreate(model);
            return model;
        }

        public float lifespan { get; set; } = 0;

        public int lifespanFrames { get; set; } = 0;

        public Il2CppAssets.Scripts.Models.Towers.Projectiles.ProjectileModel projectileModel { get; set; } = null;

        public Il2CppAssets.Scripts.Models.Effects.AssetPathModel displayPath { get; set; } = null;

        public string mutatorId { get; set; } = "";

        public Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors
            .ChangeProjectileDisplayModel.ChangeProjectileDisplayMutator mutator { get; set; } = null;
    }
}
