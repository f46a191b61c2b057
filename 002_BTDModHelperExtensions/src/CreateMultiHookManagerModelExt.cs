/*
 * Builds a MultiHookManagerModel. The implicit conversion gives the constructor name,
 * minTimeBetweenHooks and reloadTime in seconds. It then writes the two frame counts only when
 * they are non-zero, and hands the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMultiHookManagerModelExt
{
    public static MultiHookManagerModel Create()
    {
        return new Args();
    }

    public static MultiHookManagerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<MultiHookManagerModel>
    {
        public float minTimeBetweenHooks { get; set; } = 0;
        public int minTimeBetweenHooksFrames { get; set; } = 0;
        public float reloadTime { get; set; } = 0;
        public int reloadTimeFrames { get; set; } = 0;

        /// <summary>
        /// Creates and assigns the Model
        /// </summary>
        /// <returns>The created Model</returns>
        public static implicit operator MultiHookManagerModel(Args args)
        {
            var result = new MultiHookManagerModel(
                args.name,
                args.minTimeBetweenHooks,
                args.reloadTime
            );
            // The frame counts are written after construction, so a non-zero value such as 60
            // replaces whatever the constructor set; 0 leaves it.
            if (args.minTimeBetweenHooksFrames != default)
                result.minTimeBetweenHooksFrames = args.minTimeBetweenHooksFrames;
            if (args.reloadTimeFrames != default)
                result.reloadTimeFrames = args.reloadTimeFrames;
            args.OnCreate(result);
            return result;
        }
    }
}
