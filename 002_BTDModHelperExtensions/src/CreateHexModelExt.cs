/*
 * Builds a HexModel from Args. The constructor takes name, damagePercentOfMax, interval, tower and
 * totalDuration; the three integer counts are copied afterwards only when nonzero, before OnCreate
 * runs.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHexModelExt
{
    public static HexModel Create()
    {
        return new Args();
    }
        
    public static HexModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<HexModel>
    {
            
        public float damagePercentOfMax { get; set; } = 0f;
            
        public int payloadCount { get; set; } = 0;
            
        public float interval { get; set; } = 0f;
            
        public int intervalFrames { get; set; } = 0;
            
        public float totalDuration { get; set; } = 0f;
            
        public int totalIntervalFrames { get; set; } = 0;

        /// <summary>
        /// This has no initializer, so an unset tower is the default ObjectId value.
        /// </summary>
        public Il2CppAssets.Scripts.ObjectId tower { get; set; }
        public static implicit operator HexModel(Args args)
        {
            var model = new HexModel(
                args.name,
                args.damagePercentOfMax,
                args.interval,
                args.tower,
                args.totalDuration
            );
            // A count left at 0 is not written, so the model keeps the constructor's value. For
            // example, intervalFrames = 6 overwrites it, but an explicit 0 cannot.
            if (args.payloadCount != 0) model.payloadCount = args.payloadCount;
            if (args.intervalFrames != 0) model.intervalFrames = args.intervalFrames;
            if (args.totalIntervalFrames != 0) model.totalIntervalFrames = args.totalIntervalFrames;
            args.OnCreate(model);
            return model;
        }
    }
}
