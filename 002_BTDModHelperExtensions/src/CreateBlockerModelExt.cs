/*
 * Builds a BlockerModel from an Args bag. It passes all four values to the constructor and then
 * calls OnCreate on the result.
 */
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Simulation.SMath;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBlockerModelExt
{
    public class Args : ModelArgs<BlockerModel>
    {
        /// <summary>
        /// parentId and circle default to new() of their own types rather than null.
        /// </summary>
        public ObjectId parentId { get; set; } = new();
        public Circle circle { get; set; } = new();
        public bool isDisabled { get; set; } = false;

        public static implicit operator BlockerModel(Args args)
        {
            BlockerModel model = new BlockerModel(args.name, args.parentId, args.circle, args.isDisabled);
            args.OnCreate(model);
            return model;
        }
    }
    
    public static BlockerModel Create() => new Args();
    public static BlockerModel Create(Args args) => args;
}
