/*
 * Builds a TrackArrowModel from display, motion, coverage, timing and colour options. The
 * conversion calls the constructor with distanceToTravel last, even though it sits in the middle
 * of the Args. It then assigns the frame counts and the name only when they are set, so otherwise
 * the constructor's values stay, and ends with OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Map;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTrackArrowModelExt
{
    public class Args : ModelArgs<TrackArrowModel>
    {
        public DisplayModel? displayModel { get; set; }
        public float speed { get; set; }
        /// <summary>
        /// The three frame counts are not constructor arguments; a value of 0 leaves whatever the
        /// constructor set, so 0 cannot be forced through here.
        /// </summary>
        public int speedFrames { get; set; } = 0;
        public float firstCoveragePercent { get; set; }
        public float secondCoveragePercent { get; set; }
        public float distanceToTravel { get; set; } = 120;
        public float enterAndExitBuffer { get; set; }
        public float rate { get; set; }
        public int rateFrames { get; set; }
        public float subRate { get; set; }
        public int subRateFrames { get; set; }
        public int numOfArrows { get; set; }
        public ColorModel firstColorStart { get; set; }
        public ColorModel firstColorEnd { get; set; }
        public ColorModel secondColorStart { get; set; }
        public ColorModel secondColorEnd { get; set; }

        public static implicit operator TrackArrowModel(Args args)
        {
            var model = new TrackArrowModel(args.displayModel, args.speed, args.firstCoveragePercent,
                args.secondCoveragePercent, args.enterAndExitBuffer, args.rate, args.subRate, args.numOfArrows,
                args.firstColorStart, args.firstColorEnd, args.secondColorStart, args.secondColorEnd,
                args.distanceToTravel);
            if (args.speedFrames != 0) model.speedFrames = args.speedFrames;
            if (args.rateFrames != 0) model.rateFrames = args.rateFrames;
            if (args.subRateFrames != 0) model.subRateFrames = args.subRateFrames;
            // Unlike the other builders, the name is assigned after construction, and only when it
            // is not null.
            if (args.name != null) model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
    
    public static TrackArrowModel Create() => new Args();
    public static TrackArrowModel Create(Args args) => args;
}
