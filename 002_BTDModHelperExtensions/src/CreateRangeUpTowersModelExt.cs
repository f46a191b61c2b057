/*
 * Builds a RangeUpTowersModel. The increase, lifespan, uniqueness, closest-target flag, mutator id
 * and priority go to the constructor. Then lifespanFrames, the mutator and collisionPass are each
 * applied only when set. OnCreate is called after all three, so the hook sees the final values.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRangeUpTowersModelExt
{
    public static RangeUpTowersModel Create()
    {
        return new Args();
    }

    public static RangeUpTowersModel Create(Args args)
    {
        return args;
    }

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
            // lifespan is passed third here, ahead of isUnique, which differs from the property
            // order.
            var result = new RangeUpTowersModel(args.name, args.increase, args.lifespan, args.isUnique,
                args.useClosest, args.mutatorId, args.priority);
            if (args.lifespanFrames != 0) result.lifespanFrames = args.lifespanFrames;

            if (args.mutator != null)
            {
                result.mutator = args.mutator;
            }

            // A collisionPass of 0 is read as unset, so the constructor's value survives. Any
            // other value, such as 1, replaces it.
            if (args.collisionPass != 0) result.collisionPass = args.collisionPass;

            args.OnCreate(result);
            return result;
        }
    }
}
