/*
 * Builds a PathSpawnerModel from a name and two SplitterModel values, forward and reverse, passed
 * to the constructor in that order; OnCreate then receives the new model.
 */
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.Map.Spawners;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePathSpawnerModelExt
{
    public static PathSpawnerModel Create()
    {
        return new Args();
    }

    public static PathSpawnerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<PathSpawnerModel>
    {
        /// <inheritdoc cref="PathSpawnerModel.forwardSplitter"/>
        public SplitterModel forwardSplitter { get; set; } = null!;
        
        /// <inheritdoc cref="PathSpawnerModel.reverseSplitter"/>
        public SplitterModel reverseSplitter { get; set; } = null!;

        public static implicit operator PathSpawnerModel(Args args)
        {
            var model = new PathSpawnerModel(
                args.name,
                args.forwardSplitter,
                args.reverseSplitter
            )
            {
                
            };
            args.OnCreate(model);
            return model;
        }
    }
}
