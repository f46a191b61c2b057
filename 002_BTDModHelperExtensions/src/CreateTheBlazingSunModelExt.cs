/*
 * Builds a TheBlazingSunModel from Args. The name and eight properties go to the constructor,
 * while emission is set on the model afterwards, and only when the caller supplied one. OnCreate
 * runs after that assignment, so it sees the emission as well. Create() yields a model with zero
 * counts and null sub-models.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;

namespace BTD_Mod_Helper.Extensions;
public static class CreateTheBlazingSunModelExt
{
    public static TheBlazingSunModel Create() => new Args();
    
    public static TheBlazingSunModel Create(Args args)
    {
        TheBlazingSunModel result = args;

        return result;
    }

    public class Args : ModelArgs<TheBlazingSunModel>
    {
        public static implicit operator TheBlazingSunModel(Args args)
        {
            var model = new TheBlazingSunModel(
                name: args.name,
                maxStacks: args.maxStacks,
                stacksToBurn: args.stacksToBurn,
                burnBehaviorModel: args.burnBehaviorModel,
                attackSpeedPerStack: args.attackSpeedPerStack,
                debuffExpiresAfterFrames: args.debuffExpiresAfterFrames,
                burnBehaviorArea: args.burnBehaviorArea,
                ejectEffectModel: args.ejectEffectModel,
                ejectEffectOverheatModel: args.ejectEffectOverheatModel
            );
            // A null emission leaves the constructor's value in place instead of overwriting it
            // with null.
            if (args.emission != null) model.emission = args.emission;
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// maxStacks and stacksToBurn both default to 0 and are not compared with each other here.
        /// </summary>
        public int maxStacks { get; set; } = 0;
        public int stacksToBurn { get; set; } = 0;
        public AddBehaviorToBloonModel burnBehaviorModel { get; set; } = null;
        public float attackSpeedPerStack { get; set; } = 0f;
        /// <summary>
        /// Kept as an int and forwarded to the constructor as given.
        /// </summary>
        public int debuffExpiresAfterFrames { get; set; } = 0;
        public ProjectileModel burnBehaviorArea { get; set; } = null;
        public EmissionModel emission { get; set; } = null;
        public Il2CppAssets.Scripts.Models.Effects.EffectModel ejectEffectModel { get; set; } = null;
        public Il2CppAssets.Scripts.Models.Effects.EffectModel ejectEffectOverheatModel { get; set; } = null;
    }
}
