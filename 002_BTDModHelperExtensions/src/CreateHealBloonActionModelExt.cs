/*
 * Builds a HealBloonActionModel by passing the name, heal percent, additive heal and action id
 * straight to its constructor, with no fields set afterwards. Both Create overloads go through the
 * implicit conversion from Args.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHealBloonActionModelExt
{
    public static HealBloonActionModel Create() => new Args();

    public static HealBloonActionModel Create(Args args) => args;

    public class Args : ModelArgs<HealBloonActionModel>
    {
        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float healPercent { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float healAdditive { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: "")
        /// </summary>
        public string actionId { get; set; } = "";

        public static implicit operator HealBloonActionModel(Args args)
        {
            // With the defaults, healPercent and healAdditive are both 0 and actionId is an empty
            // string.
            var model = new HealBloonActionModel(args.name, args.healPercent, args.healAdditive, args.actionId);
            args.OnCreate(model);
            return model;
        }
    }
}
