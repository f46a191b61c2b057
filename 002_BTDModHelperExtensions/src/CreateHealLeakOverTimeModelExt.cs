/*
 * Builds a HealLeakOverTimeModel. Tick length, health per tick and the recovery cap go to the
 * constructor, and tickLengthFrames is written afterwards only when it is nonzero. The model then
 * goes to OnCreate.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHealLeakOverTimeModelExt
{
    public static HealLeakOverTimeModel Create() => new Args();

    public static HealLeakOverTimeModel Create(Args args) => args;

    public class Args : ModelArgs<HealLeakOverTimeModel>
    {
        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float tickLength { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int healthPerTick { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int maxHealthRecovered { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int tickLengthFrames { get; set; } = 0;

        public static implicit operator HealLeakOverTimeModel(Args args)
        {
            var model = new HealLeakOverTimeModel(args.name, args.tickLength, args.healthPerTick,
                args.maxHealthRecovered);
            // A tickLengthFrames of 0 counts as not given. For example, tickLength 1 with
            // tickLengthFrames left at 0 leaves the frame field as the constructor set it, while
            // tickLengthFrames 60 overwrites it with 60.
            if (args.tickLengthFrames != 0) model.tickLengthFrames = args.tickLengthFrames;
            args.OnCreate(model);
            return model;
        }
    }
}
