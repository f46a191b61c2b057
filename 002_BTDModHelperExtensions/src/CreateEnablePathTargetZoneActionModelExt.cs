/*
 * Builds an EnablePathTargetZoneActionModel from optional settings in Args. Create() converts a
 * default Args and Create(Args) converts the given one. Every setting except saveId goes straight
 * to the constructor, and OnCreate runs after saveId is set.
 */
using Il2CppAssets.Scripts.Models.Map.Actions;
using Il2CppAssets.Scripts.Simulation.SMath;

namespace BTD_Mod_Helper.Extensions;

public static class CreateEnablePathTargetZoneActionModelExt
{
    public static EnablePathTargetZoneActionModel
        Create() =>
        new Args();

    public static EnablePathTargetZoneActionModel Create(Args args) => (EnablePathTargetZoneActionModel)args;

    public class Args : ModelArgs<EnablePathTargetZoneActionModel>
    {
        public Vector2 position { get; set; } = default!;

        public float range { get; set; } = default!;

        public bool enableOnInit { get; set; } = default!;

        public bool disablePath { get; set; } = default!;

        public string saveId { get; set; } = "";

        public static implicit operator EnablePathTargetZoneActionModel(Args args)
        {
            var model = new EnablePathTargetZoneActionModel(args.name, args.position, args.range, args.enableOnInit,
                args.disablePath);
            // The check is against null, so the empty-string default still replaces the model's
            // saveId, and only null leaves it alone.
            if (args.saveId != default!) model.saveId = args.saveId;
            args.OnCreate(model);
            return model;
        }
    }
}
