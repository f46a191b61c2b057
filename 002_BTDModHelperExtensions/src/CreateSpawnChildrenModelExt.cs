/*
 * Turns an Args object into a SpawnChildrenModel. Create returns the Args, and its implicit
 * operator converts the managed children array to an Il2CppStringArray for the constructor, then
 * passes the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpawnChildrenModelExt
{
    /// <summary>
    /// Create a SpawnChildrenModel^
    /// </summary>
    public static SpawnChildrenModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create a SpawnChildrenModel with the args^
    /// </summary>
    public static SpawnChildrenModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<SpawnChildrenModel>
    {
        /// <summary>
        /// No default array is given, so the parameterless Create passes a null children array to
        /// the cast below.
        /// </summary>
        public string[] children { get; set; } = null!;

        public static implicit operator SpawnChildrenModel(Args args)
        {
            var model = new SpawnChildrenModel(
                name: args.name,
                children: (Il2CppStringArray) args.children);

            args.OnCreate(model);

            return model;
        }
    }
}
