/*
 * Builds an AddBonusDamagePerHitToBloonModel. The constructor takes the mutation id, priority,
 * lifespan, damage, layers, stacking flags, overlay and filter. The implicit operator then applies
 * lifespanFrames, _mutator and collisionPass only when each is non-default, and calls OnCreate
 * last.
 */
using Il2CppAssets.Scripts.Models.Towers.Filters;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddBonusDamagePerHitToBloonModelExt
{
    public static AddBonusDamagePerHitToBloonModel Create()
    {
        return new Args();
    }

    public static AddBonusDamagePerHitToBloonModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<AddBonusDamagePerHitToBloonModel>
    {
        public string mutationId { get; set; } = "";
        public int priority { get; set; } = 0;
        public float lifespan { get; set; } = 0;
        public int lifespanFrames { get; set; } = 0;
        public float perHitDamageAddition { get; set; } = 0;
        public int layers { get; set; } = 0;
        public bool isUnique { get; set; } = false;
        public bool lastAppliesFirst { get; set; } = false;
        public bool cascadeMutators { get; set; } = false;
        public string overlayType { get; set; } = "";
        public bool dontRemoveOnBloonDegrade { get; set; } = false;
        public FilterModel filter { get; set; } = null!;
        public AddBonusDamagePerHitToBloonModel.Mutator _mutator { get; set; } = null!;
        public int collisionPass { get; set; } = 0;

        public static implicit operator AddBonusDamagePerHitToBloonModel(Args args)
        {
            // Flags such as isUnique and cascadeMutators go to the constructor, so false is passed
            // through here, unlike the post-construction fields below.
            var obj = new AddBonusDamagePerHitToBloonModel(args.name, args.mutationId, args.priority, args.lifespan, args.perHitDamageAddition, args.layers, args.isUnique, args.lastAppliesFirst, args.cascadeMutators, args.overlayType, args.dontRemoveOnBloonDegrade, args.filter);
            // lifespanFrames is separate from lifespan: with lifespan = 1.5 and lifespanFrames = 0
            // this block is skipped, leaving the constructor's frame value.
            if (args.lifespanFrames != 0)
            {
                obj.lifespanFrames = (args.lifespanFrames);
            }
            // A null _mutator is skipped rather than assigned, so it cannot clear a mutator the
            // constructor set.
            if (args._mutator != null)
            {
                obj._mutator = args._mutator;
            }
            if (args.collisionPass != 0)
            {
                obj.collisionPass = args.collisionPass;
            }
            args.OnCreate(obj);
            return obj;
        }
    }
}
