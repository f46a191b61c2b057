/*
 * Builds a BloonsPoppedTriggerModel from named Args. Position, required bloon count, radius and
 * cooldown go to the constructor, and saveId is copied onto the model afterwards. Both Create
 * overloads rely on the implicit conversion.
 */
using Il2CppAssets.Scripts.Models.Map.Triggers;
using Il2CppAssets.Scripts.Simulation.SMath;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonsPoppedTriggerModelExt
{
    public static BloonsPoppedTriggerModel Create()
    {
        return new Args();
    }

    public static BloonsPoppedTriggerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonsPoppedTriggerModel>
    {
        public Vector3 position { get; set; } = new();
        
        public int requiredBloons { get; set; } = 0;

        public float radius { get; set; } = 0;

        public float cooldown { get; set; } = 0;

        public string saveId { get; set; } = "";

        public static implicit operator BloonsPoppedTriggerModel(Args args)
        {
            BloonsPoppedTriggerModel model = new(args.name, args.position, args.requiredBloons, args.radius,
                args.cooldown);
            // The null! only suppresses a nullable warning, so the test is a plain null check.
            // Because saveId defaults to an empty string, it is copied unless explicitly set to
            // null.
            if (args.saveId != null!)
                model.saveId = args.saveId;

            args.OnCreate(model);
            return model;
        }
    }
}
