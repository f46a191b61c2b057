/*
 * Builds a ChangeProjectilePerEmitModel from nine values plus the inherited name, all passed to
 * the game constructor in one call with no assignments afterwards. The Args properties hold the
 * two projectile models, the projectile count, two animation states, an optional effect and its
 * three marker coordinates. OnCreate then runs on the new model. Create() with no arguments passes
 * null models and zeros throughout.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateChangeProjectilePerEmitModelExt
{
    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.ChangeProjectilePerEmitModel Create()
    {
        return new Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.ChangeProjectilePerEmitModel Create(
        this Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.ChangeProjectilePerEmitModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors
            .ChangeProjectilePerEmitModel(Args args)
        {
            // The order matters because several neighbouring arguments share a type. Swapping
            // originalProjectileModel and changedProjectileModel, animationState and
            // animationStateBeforeChangedProjectile, or the three marker floats would still
            // compile but would send the values to the wrong parameters.
            var model = new Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.ChangeProjectilePerEmitModel(
                args.name,
                args.originalProjectileModel, args.changedProjectileModel, args.forProjectileCount,
                args.animationState,
                args.animationStateBeforeChangedProjectile, args.effectBeforeChangedProjectileModel,
                args.effectMarkerX,
                args.effectMarkerY, args.effectMarkerZ);
            args.OnCreate(model);
            return model;
        }

        public Il2CppAssets.Scripts.Models.Towers.Projectiles.ProjectileModel originalProjectileModel
        {
            get;
            set;
        } = null;

        public Il2CppAssets.Scripts.Models.Towers.Projectiles.ProjectileModel changedProjectileModel
        {
            get;
            set;
        } = null;

        public int forProjectileCount { get; set; } = 0;

        public int animationState { get; set; } = 0;

        public int animationStateBeforeChangedProjectile { get; set; } = 0;

        public Il2CppAssets.Scripts.Models.Effects.EffectModel effectBeforeChangedProjectileModel
        {
            get;
            set;
        } = null;

        public float effectMarkerX { get; set; } = 0;

        public float effectMarkerY { get; set; } = 0;

        public float effectMarkerZ { get; set; } = 0;
    }
}
