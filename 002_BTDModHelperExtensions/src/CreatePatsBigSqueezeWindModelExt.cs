/*
 * Builds a PatsBigSqueezeWindModel. The implicit conversion in Args passes name, startLocation,
 * framesToWait and mutatorId to the constructor and then calls OnCreate; no field is set
 * conditionally.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Simulation.SMath;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePatsBigSqueezeWindModelExt
{
    public static PatsBigSqueezeWindModel Create()
    {
        return new Args();
    }

    public static PatsBigSqueezeWindModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<PatsBigSqueezeWindModel>
    {
        /// <inheritdoc cref="PatsBigSqueezeWindModel.startLocation"/>
        public Vector3 startLocation { get; set; } = new();
        
        /// <inheritdoc cref="PatsBigSqueezeWindModel.framesToWait"/>
        public int framesToWait { get; set; } = 0;
        
        /// <inheritdoc cref="PatsBigSqueezeWindModel.mutatorId"/>
        public string mutatorId { get; set; } = "";

        public static implicit operator PatsBigSqueezeWindModel(Args args)
        {
            // Every setting goes into the constructor, so defaults such as framesToWait 0 and an
            // empty mutatorId reach the model as they are instead of being skipped.
            var model = new PatsBigSqueezeWindModel(
                args.name,
                args.startLocation,
                args.framesToWait,
                args.mutatorId
            )
            {
                
            };
            args.OnCreate(model);
            return model;
        }
    }
}
