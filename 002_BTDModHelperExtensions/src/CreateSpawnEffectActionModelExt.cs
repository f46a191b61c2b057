/*
 * Creates a SpawnEffectActionModel from Args. Name, prefab reference and lifespan go to the
 * constructor, entityEventIndex is set afterward only when it is non-zero, and OnCreate runs last.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpawnEffectActionModelExt
{
    /// <summary>
    /// Create a SpawnEffectActionModel^
    /// </summary>
    public static SpawnEffectActionModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create a SpawnEffectActionModel with the args^
    /// </summary>
    public static SpawnEffectActionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<SpawnEffectActionModel>
    {
        /// <summary>
        /// Each Args gets its own PrefabReference with an empty guidRef, because the property
        /// initializer runs once per instance.
        /// </summary>
        public PrefabReference prefabReference { get; set; } = new()
        {
            guidRef = ""
        };
        public float lifespan { get; set; } = 0f;
        public int entityEventIndex { get; set; } = 0;

        public static implicit operator SpawnEffectActionModel(Args args)
        {
            var model = new SpawnEffectActionModel(
                name: args.name,
                prefabReference: args.prefabReference,
                lifespan: args.lifespan);
            
                // Zero means not set: with entityEventIndex 0 the model keeps whatever index its
                // constructor gave it, so 0 cannot be forced this way.
                if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;

            args.OnCreate(model);

            return model;
        }
    }
}
