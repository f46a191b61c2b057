/*
 * Builds a MutateCreateProjectileOnExhaustPierceOnAbilityModel. The implicit conversion passes
 * name, lifespanFrames, countIncrease and targetCPOEPId to the constructor, then hands the model
 * to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMutateCreateProjectileOnExhaustPierceOnAbilityModelExt
{
    public static MutateCreateProjectileOnExhaustPierceOnAbilityModel Create()
    {
        return new Args();
    }

    public static MutateCreateProjectileOnExhaustPierceOnAbilityModel Create(Args args)
    {
        return args;
    }

    public class Args :
        ModelArgs<MutateCreateProjectileOnExhaustPierceOnAbilityModel>
    {
        public int lifespanFrames { get; set; } = 0;
        public int countIncrease { get; set; } = 0;
        public string targetCPOEPId { get; set; } = "";

        /// <summary>
        /// Creates and assigns the Model
        /// </summary>
        /// <returns>The created Model</returns>
        public static implicit operator
            MutateCreateProjectileOnExhaustPierceOnAbilityModel(Args args)
        {
            // Every setting goes straight to the constructor, so unset values arrive as 0 or an
            // empty string, and the lifespan is given in frames with no seconds form.
            var result = new MutateCreateProjectileOnExhaustPierceOnAbilityModel(
                args.name,
                args.lifespanFrames,
                args.countIncrease,
                args.targetCPOEPId
            );
            args.OnCreate(result);
            return result;
        }
    }
}
