/*
 * Builds a HealSelfActionModel by handing the name, action id, heal amount, heal percent and boss
 * skull increase percent to its constructor, then runs OnCreate on the result.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHealSelfActionModelExt
{
    public static HealSelfActionModel Create() => new Args();

    public static HealSelfActionModel Create(Args args) => args;

    public class Args : ModelArgs<HealSelfActionModel>
    {
        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int healAmount { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float healPercent { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float bossSkullIncreasePercent { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: "")
        /// </summary>
        public string actionId { get; set; } = "";

        public static implicit operator HealSelfActionModel(Args args)
        {
            // actionId comes right after name in the constructor even though it is declared last,
            // so keep that order if the arguments change. With the defaults the model gets a heal
            // amount of 0 and a heal percent of 0.
            var model = new HealSelfActionModel(args.name, args.actionId, args.healAmount, args.healPercent,
                args.bossSkullIncreasePercent);
            args.OnCreate(model);
            return model;
        }
    }
}
