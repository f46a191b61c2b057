/*
 * Wraps construction of a BlockAbilityDuringAbilityModel in an Args bag. The implicit conversion
 * passes name and abilityNames to the constructor, then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBlockAbilityDuringAbilityModelExt
{
    public class Args : ModelArgs<BlockAbilityDuringAbilityModel>
    {
        public string[] abilityNames { get; set; } = null;

        public static implicit operator BlockAbilityDuringAbilityModel(Args args)
        {
            // abilityNames defaults to null and the ! adds no check, so Create() passes a null
            // array through.
            BlockAbilityDuringAbilityModel model = new BlockAbilityDuringAbilityModel(args.name, args.abilityNames!);
            args.OnCreate(model);
            return model;
        }
    }
    
    public static BlockAbilityDuringAbilityModel Create() => new Args();
    public static BlockAbilityDuringAbilityModel Create(Args args) => args;
}
