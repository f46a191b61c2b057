/*
 * Builds a PropAssetChangeModel from code. The conversion casts the managed offsets and behaviors
 * arrays to Il2Cpp reference arrays and passes them, with the name, to the constructor. There are
 * no optional fields, so OnCreate follows directly.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Collections.Generic;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Props;
using Il2CppAssets.Scripts.Simulation.SMath;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePropAssetChangeModelExt
{
    /// <summary>
    /// Creates a new PropAssetChangeModel to be used through code
    /// </summary>
    public static PropAssetChangeModel Create() => new Args();

    /// <summary>
    /// Creates a new PropAssetChangeModel to be used through code
    /// </summary>
    /// <param name="args">The arguments for creating the model</param>
    /// <returns>Create</returns>
    public static PropAssetChangeModel Create(Args args) => args;

    public class Args : ModelArgs<PropAssetChangeModel>
    {
        /// <summary>
        /// Defaults to null, and the conversion casts it without a null check, as it does
        /// behaviors.
        /// </summary>
        public KeyValuePair<string, Vector3>[] offsets { get; set; } = null;

        public Model[] behaviors { get; set; } = null;

        public static implicit operator PropAssetChangeModel(Args args)
        {
            // Both arrays need explicit Il2CppInterop casts because the constructor takes Il2Cpp
            // arrays, not managed ones.
            var model = new PropAssetChangeModel(args.name, (Il2CppReferenceArray<KeyValuePair<string, Vector3>>)args.offsets, (Il2CppReferenceArray<Model>)args.behaviors);
            args.OnCreate(model);
            return model;
        }
    }
}
