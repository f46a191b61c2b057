/*
 * Creates a MultiHookManagerModel from minTimeBetweenHooks and reloadTime via its constructor,
 * then overwrites the frame-count fields only for non-zero values before calling OnCreate.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMultiHookManagerModelExt
{
    public static MultiHookManagerModel Create() => new Args();

    public static MultiHookManagerModel Create(Args args) => args;

    public class Args : ModelArgs<MultiHookManagerModel>
    {
        public float minTimeBetweenHooks { get; set; } = 0;
        public int minTimeBetweenHooksFrames { get; set; } = 0;
        public float reloadTime { get; set; } = 0;
        public int reloadTimeFrames { get; set; } = 0;
        public static implicit operator MultiHookManagerModel(Args args)
        {
            var output = new MultiHookManagerModel(
                args.name,
                args.minTimeBetweenHooks,
                args.reloadTime
            );
            // Zero skips the write. With reloadTime = 1 and both frame properties 0, the frame
            // fields keep the constructor's values; setting minTimeBetweenHooksFrames = 30
            // overwrites just that one.
            if(args.minTimeBetweenHooksFrames != 0)
                output.minTimeBetweenHooksFrames = args.minTimeBetweenHooksFrames;
            if(args.reloadTimeFrames != 0)
                output.reloadTimeFrames = args.reloadTimeFrames;
            args.OnCreate(output);
            return output;
        }
    }
}
