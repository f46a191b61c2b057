/*
 * Creates a MutateCreateProjectileOnExhaustPierceOnAbilityModel by passing lifespanFrames,
 * countIncrease and targetCPOEPId straight to its constructor and then calling OnCreate. There are
 * no optional post-construction writes, so zero and empty values reach the model as given.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMutateCreateProjectileOnExhaustPierceOnAbilityModelExt
{
    public static MutateCreateProjectileOnExhaustPierceOnAbilityModel Create() => new Args();

    public static MutateCreateProjectileOnExhaustPierceOnAbilityModel Create(Args args) => args;

    public class Args : ModelArgs<MutateCreateProjectileOnExhaustPierceOnAbilityModel>
    {
        /// <summary>
        /// Unlike the frame fields of other Args here, this one is a constructor argument, so 0 is
        /// passed rather than skipped.
        /// </summary>
        public int lifespanFrames { get; set; } = 0;
        public int countIncrease { get; set; } = 0;
        public string targetCPOEPId { get; set; } = "";
        public static implicit operator MutateCreateProjectileOnExhaustPierceOnAbilityModel(Args args)
        {
            var output = new MutateCreateProjectileOnExhaustPierceOnAbilityModel(
                args.name,
                args.lifespanFrames,
                args.countIncrease,
                args.targetCPOEPId
            );
            args.OnCreate(output);
            return output;
        }
    }
}
