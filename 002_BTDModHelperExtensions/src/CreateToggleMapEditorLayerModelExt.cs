/*
 * Builds a ToggleMapEditorLayerModel from Args through an implicit conversion shared by both
 * Create overloads. The constructor takes the layer id, type and visibility; entityEventIndex and
 * name are set afterward.
 */
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.MapEditorBehaviors.EditorLayerBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateToggleMapEditorLayerModelExt
{
    public static ToggleMapEditorLayerModel Create()
    {
        return new Args();
    }

    public static ToggleMapEditorLayerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<ToggleMapEditorLayerModel>
    {
        public LayerType layerType { get; set; } = default;

        public bool isVisible { get; set; } = false;

        public int layerId { get; set; } = 0;

        public int entityEventIndex { get; set; } = 0;

        public static implicit operator ToggleMapEditorLayerModel(Args args)
        {
            var model = new ToggleMapEditorLayerModel(args.layerId, args.layerType, args.isVisible);

            // A zero index counts as unset, so the model keeps its constructed value. For example,
            // 3 is copied and 0 is not.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;

            if (args.name != null) model.name = args.name;

            args.OnCreate(model);
            return model;
        }
    }
}
