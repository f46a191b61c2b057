/*
 * Builds an AbilityDamageAllModel. The implicit conversion from Args passes name, damage, tags
 * (null by default) and inclusive unchanged to the constructor, then runs the inherited OnCreate
 * before returning the model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityDamageAllModelExt
{
    public static AbilityDamageAllModel Create() => new Args();

    public static AbilityDamageAllModel Create(Args args) => args;

    public class Args : ModelArgs<AbilityDamageAllModel>
    {
        public int damage { get; set; } = 0;

        public string[] tags { get; set; } = null;

        public bool inclusive { get; set; } = false;

        public static implicit operator AbilityDamageAllModel(Args args)
        {
			var model = new AbilityDamageAllModel(args.name, args.damage, args.tags, args.inclusive);

            args.OnCreate(model);
            return model;
        }
    }
}
