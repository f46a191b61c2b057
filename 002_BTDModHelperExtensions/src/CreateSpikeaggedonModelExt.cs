/*
 * Builds a SpikeaggedonModel. The constructor takes the name, projectile, firing effect and
 * animation state, and the emission model is set afterwards only when one is supplied. OnCreate
 * then sees the result before it is returned.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpikeaggedonModelExt
{
    public static SpikeaggedonModel Create() => new CreateSpikeaggedonModelExt.Args();
    public static SpikeaggedonModel Create(CreateSpikeaggedonModelExt.Args args) => args;

    public class Args : ModelArgs<SpikeaggedonModel>
    {
        public ProjectileModel projectileModel { get; set; } = null;

        public SingleEmissionModel singleEmissionModel { get; set; } = null;

        public EffectModel effectDuringFiring { get; set; } = null;

        /// <summary>
        /// Passed straight through, so 0 reaches the constructor as a real value rather than being
        /// treated as unset.
        /// </summary>
        public int explodeProjectilesAnimationState { get; set; } = 0;

        public static implicit operator SpikeaggedonModel(CreateSpikeaggedonModelExt.Args args)
        {
            SpikeaggedonModel spikeaggedonmodel = new SpikeaggedonModel(
                args.name,
                args.projectileModel,
                args.effectDuringFiring,
                args.explodeProjectilesAnimationState);

            // singleEmissionModel is not a constructor parameter, so leaving it null keeps
            // whatever the constructor assigned.
            if (args.singleEmissionModel != null) { spikeaggedonmodel.singleEmissionModel = args.singleEmissionModel; }

            args.OnCreate(spikeaggedonmodel);

            return spikeaggedonmodel;
        }
    }
}
