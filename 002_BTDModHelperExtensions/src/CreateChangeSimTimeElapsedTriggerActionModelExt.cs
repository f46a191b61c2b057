/*
 * Builds a ChangeSimTimeElapsedTriggerActionModel. mapEventName and timeReduction go to the
 * constructor, then timeReductionFrames and saveId are written onto the model, and OnCreate runs
 * last.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateChangeSimTimeElapsedTriggerActionModelExt
{
    public static Il2CppAssets.Scripts.Models.Map.Actions.ChangeSimTimeElapsedTriggerActionModel Create()
    {
        return new Args();
    }

    public static Il2CppAssets.Scripts.Models.Map.Actions.ChangeSimTimeElapsedTriggerActionModel Create(
        this Args args)
    {
        return args;
    }

    public class Args
        : ModelArgs<Il2CppAssets.Scripts.Models.Map.Actions.ChangeSimTimeElapsedTriggerActionModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Map.Actions
            .ChangeSimTimeElapsedTriggerActionModel(Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Map.Actions.ChangeSimTimeElapsedTriggerActionModel(args.name,
                args.mapEventName, args.timeReduction);
            // Only a nonzero frame count is applied. A value of 0 keeps the constructor's
            // timeReductionFrames, while 60 overwrites it with 60.
            if (args.timeReductionFrames != default) model.timeReductionFrames = args.timeReductionFrames;
            if (args.saveId != null) model.saveId = args.saveId;
            // Running the hook after the assignments lets it see, and change, the final values.
            args.OnCreate(model);
            return model;
        }

        public string mapEventName { get; set; } = "";

        public float timeReduction { get; set; } = 0;

        public int timeReductionFrames { get; set; } = 0;

        public string saveId { get; set; } = "";
    }
}
