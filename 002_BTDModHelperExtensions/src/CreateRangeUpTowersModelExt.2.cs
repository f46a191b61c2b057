/*
 * Builds a RangeUpTowersModel from Args. The increase, lifespan, uniqueness flag, closest-tower
 * flag, mutatorId and priority go to the constructor, and lifespanFrames, mutator and
 * collisionPass are applied afterwards as optional overrides.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateRangeUpTowersModelExt
{
    public static RangeUpTowersModel Create() => new Args();
    public static RangeUpTowersModel Create(Args args) => args;
    public class Args : ModelArgs<RangeUpTowersModel>
    {
        public float increase { get; set; } = 0;
        public bool isUnique { get; set; } = false;
        public bool useClosest { get; set; } = false;
        public float lifespan { get; set; } = 0;
        public int lifespanFrames { get; set; } = 0;
        public string mutatorId { get; set; } = "";
        public int priority { get; set; } = 0;
        public RangeUpTowersModel.RangeUpMutator mutator { get; set; } = null;
        public int collisionPass { get; set; } = 0;
        public static implicit operator RangeUpTowersModel(Args args)
        {
            // lifespan is passed before isUnique and useClosest, unlike the property order.
            var instance = new RangeUpTowersModel(args.name, args.increase, args.lifespan, args.isUnique, args.useClosest, args.mutatorId, args.priority);
            // Each override is skipped for 0 or null. For example, collisionPass 2 is copied, but
            // collisionPass 0 keeps the constructor's value.
            if (args.lifespanFrames != 0) instance.lifespanFrames = args.lifespanFrames;
            if (args.mutator != null) instance.mutator = args.mutator;
            if (args.collisionPass != 0) instance.collisionPass = args.collisionPass;
            args.OnCreate(instance);
            return instance;
        }
    }
}
