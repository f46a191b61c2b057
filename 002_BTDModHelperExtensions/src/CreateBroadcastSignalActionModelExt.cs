/*
 * Builds a BroadcastSignalActionModel from optional named settings held in Args. Its implicit
 * conversion passes the signal ids, repeat flag, duration and iteration count to the constructor,
 * then copies the three remaining integers only when non-zero before calling OnCreate.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBroadcastSignalActionModelExt
{
    public class Args : ModelArgs<BroadcastSignalActionModel>
    {
        public string[] singalIds { get; set; } = null;
        public bool isRepeating { get; set; } = false;
        public int iterations { get; set; } = 0;
        public int durationSeconds { get; set; } = 0;
        public int DurationFramesTotal { get; set; } = 0;
        public int DurationFramesPerIteration { get; set; } = 0;
        public int entityEventIndex { get; set; } = 0;

        public static implicit operator BroadcastSignalActionModel(Args args)
        {
            // The constructor takes durationSeconds before iterations, the reverse of their order
            // in Args; singalIds is cast to Il2CppStringArray.
            var newModel = new BroadcastSignalActionModel(args.name, (Il2CppStringArray) args.singalIds, args.isRepeating, args.durationSeconds, args.iterations);
            // Leaving DurationFramesTotal at 0 keeps whatever the constructor set; 0 itself cannot
            // be forced.
            if (args.DurationFramesTotal != 0) newModel.DurationFramesTotal = args.DurationFramesTotal;
            if (args.DurationFramesPerIteration != 0) newModel.DurationFramesPerIteration = args.DurationFramesPerIteration;
            if (args.entityEventIndex != 0) newModel.entityEventIndex = args.entityEventIndex;
            args.OnCreate(newModel);
            return newModel;
        }
    }

    public static BroadcastSignalActionModel Create() => new Args();
    public static BroadcastSignalActionModel Create(Args args) => args;
}
