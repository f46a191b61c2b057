/*
 * Builds a BloonLosesPropertiesModModel from an Args bag. The implicit conversion passes name and
 * propertiesToRemove to the constructor, then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Mod;
using Il2Cpp;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonLosesPropertiesModModelExt
{
    public class Args : ModelArgs<BloonLosesPropertiesModModel>
    {
        /// <summary>
        /// The default is BloonProperties.None, so Create() builds a model that names no properties
        /// to remove.
        /// </summary>
        public BloonProperties propertiesToRemove { get; set; } = BloonProperties.None;

        public static implicit operator BloonLosesPropertiesModModel(Args args)
        {
            BloonLosesPropertiesModModel model = new BloonLosesPropertiesModModel(args.name, args.propertiesToRemove);
            args.OnCreate(model);
            return model;
        }
    }
    
    public static BloonLosesPropertiesModModel Create() => new Args();
    public static BloonLosesPropertiesModModel Create(Args args) => args;
}
