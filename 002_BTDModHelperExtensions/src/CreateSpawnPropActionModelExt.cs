/*
 * Creates a SpawnPropActionModel from a name and a prop name. It sets entityEventIndex only when
 * Args holds a non-zero value, then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpawnPropActionModelExt
{
    /// <summary>
    /// Create a SpawnPropActionModel^
    /// </summary>
    public static SpawnPropActionModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create a SpawnPropActionModel with the args^
    /// </summary>
    public static SpawnPropActionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<SpawnPropActionModel>
    {
        public string propName { get; set; } = "";
        public int entityEventIndex { get; set; } = 0;

        public static implicit operator SpawnPropActionModel(Args args)
        {
            var model = new SpawnPropActionModel(
                name: args.name,
                propName: args.propName);
            
                // An index of 0 is treated as unset. For example, entityEventIndex 2 is copied
                // onto the model, while 0 leaves the constructor's value.
                if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;

            args.OnCreate(model);

            return model;
        }
    }
}
