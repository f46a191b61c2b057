/*
 * Builds a UseParentVisibilityModel from a name and an optional mutator. Both Create overloads
 * return through the implicit operator in Args, so each call constructs a fresh model. The
 * constructor takes only the name; the mutator is copied onto the model afterwards.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateUseParentVisibilityModelExt
{
    /// <summary>
    /// Creates a UseParentVisibilityModel (Il2CppAssets.Scripts.Models.Towers.Behaviors.UseParentVisibilityModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.UseParentVisibilityModel
        Create()
    {
        return new Args();
    }

    /// <summary>
    /// Creates a UseParentVisibilityModel (Il2CppAssets.Scripts.Models.Towers.Behaviors.UseParentVisibilityModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.UseParentVisibilityModel
        Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.UseParentVisibilityModel>
    {
        /// <summary>
        /// Null by default. In that case the conversion skips it and the model keeps whatever
        /// mutator its constructor gave it.
        /// </summary>
        public Il2CppAssets.Scripts.Models.Towers.Behaviors.UseParentVisibilityModel.VisibilityMutator
            mutator { get; set; } = null!;

        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.UseParentVisibilityModel(
            Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Towers.Behaviors.UseParentVisibilityModel(args.name);

            if (args.mutator != null) model.mutator = args.mutator;

            // Runs after the mutator is set, so the hook sees the finished model.
            args.OnCreate(model);

            return model;
        }
    }
};
