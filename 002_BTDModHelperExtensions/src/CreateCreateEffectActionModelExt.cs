/*
 * Builds a CreateEffectActionModel from an action id, a prefab reference, a scale, a lifespan and
 * a follow flag in one constructor call, then runs the shared post-creation hook.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;


namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for the construction of CreateEffectActionModel.
/// </summary>
public static class CreateCreateEffectActionModelExt
{
    /// <summary>
    /// Creates a new CreateEffectActionModel instance.
    /// </summary>
    /// <returns>A new CreateEffectActionModel instance.</returns>
    public static CreateEffectActionModel
        Create() => new Args();

    /// <summary>
    /// Creates a new CreateEffectActionModel instance using the specified arguments.
    /// </summary>
    /// <param name="args">Arguments for the CreateEffectActionModel construction.</param>
    /// <returns>A new CreateEffectActionModel instance constructed using the given arguments.</returns>
    public static CreateEffectActionModel
        Create(Args args) => args;

    /// <summary>
    /// Arguments class for the construction of CreateEffectActionModel.
    /// </summary>
    public class Args : ModelArgs<CreateEffectActionModel>
    {
        /// <summary>
        /// The initializer runs for each Args instance, so every builder gets its own
        /// PrefabReference object rather than sharing one. Replace it with a reference to the
        /// wanted prefab.
        /// </summary>
        public PrefabReference effect { get; set; } = new PrefabReference() { guidRef = "" };
        public float scale { get; set; } = 0f;
        public float lifespan { get; set; } = 0f;
        public bool followBloonTransform { get; set; } = false;
        /// <summary>
        /// actionId is declared last but goes into the constructor second, right after name.
        /// </summary>
        public string actionId { get; set; } = "";

        /// <summary>
        /// Conversion to CreateEffectActionModel.
        /// </summary>
        /// <param name="args">Arguments for construction.</param>
        public static implicit operator CreateEffectActionModel(Args args)
        {
            // Arguments follow the order name, actionId, effect, scale, lifespan,
            // followBloonTransform. There are no optional fields after construction, so these
            // values are final apart from the hook.
            CreateEffectActionModel createEffectActionModel =
                new CreateEffectActionModel(args.name, args.actionId, args.effect, args.scale, args.lifespan, args.followBloonTransform);

            // The hook gets the built action before it is returned to the caller.
            args.OnCreate(createEffectActionModel);

            return createEffectActionModel;
        }
    }
}
