/*
 * Builds a RandomSpeedOffsetModel from settable Args. Create() converts an all-default Args, and
 * Create(Args) converts one the caller has filled in, both through the implicit operator.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateRandomSpeedOffsetModelExt
{
    public static RandomSpeedOffsetModel Create() => new Args();
    public static RandomSpeedOffsetModel Create(Args args) => args;
    public class Args : ModelArgs<RandomSpeedOffsetModel>
    {
        public int minOffset { get; set; } = 0;
        public int maxOffset { get; set; } = 0;
        public Il2CppSystem.Collections.Generic.List<RandomSpeedOffsetModel.ProjectileSpeedMutator> mutators { get; set; } = null;
        public static implicit operator RandomSpeedOffsetModel(Args args)
        {
            var instance = new RandomSpeedOffsetModel(args.name, args.minOffset, args.maxOffset);
            // A null list counts as unset, so the instance keeps whatever mutators the constructor
            // gave it. A non-null list is assigned as is.
            if (args.mutators != null) instance.mutators = args.mutators;
            args.OnCreate(instance);
            return instance;
        }
    }
}
