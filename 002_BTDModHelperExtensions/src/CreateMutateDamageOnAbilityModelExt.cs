/*
 * Builds a MutateDamageOnAbilityModel from lifespanFrames, damageIncrease and targetDamageId via
 * the constructor, attaches a DamageMutator afterwards when one is given, and then calls OnCreate.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMutateDamageOnAbilityModelExt
{
    public static MutateDamageOnAbilityModel Create() => new Args();

    public static MutateDamageOnAbilityModel Create(Args args) => args;

    public class Args : ModelArgs<MutateDamageOnAbilityModel>
    {
        public int lifespanFrames { get; set; } = 0;
        public int damageIncrease { get; set; } = 0;
        public string targetDamageId { get; set; } = "";
        public MutateDamageOnAbilityModel.DamageMutator mutator { get; set; } = null;
        public static implicit operator MutateDamageOnAbilityModel(Args args)
        {
            var output = new MutateDamageOnAbilityModel(
                args.name,
                args.lifespanFrames,
                args.damageIncrease,
                args.targetDamageId
            );
            // A null mutator skips the write, leaving the model's field as constructed; any
            // instance supplied replaces it before OnCreate sees the model.
            if(!(args.mutator is null))
                output.mutator = args.mutator;
            args.OnCreate(output);
            return output;
        }
    }
}
