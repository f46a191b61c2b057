/*
 * Builds a RandomSpeedOffsetModel from Args. The offset bounds go to the constructor, the mutator
 * list is assigned to the result only when one is supplied, and OnCreate runs last on the finished
 * model.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;
using Il2CppSystem.Collections.Generic;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRandomSpeedOffsetModelExt
{
    public static RandomSpeedOffsetModel Create()
    {
        return new Args();
    }

    public static RandomSpeedOffsetModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<RandomSpeedOffsetModel>
    {
        public int minOffset { get; set; } = 0;
        public int maxOffset { get; set; } = 0;
        public List<RandomSpeedOffsetModel.ProjectileSpeedMutator> mutators { get; set; } = null;

        public static implicit operator RandomSpeedOffsetModel(Args args)
        {
            var result = new RandomSpeedOffsetModel(args.name, args.minOffset, args.maxOffset);
            // A null list leaves the mutators the constructor produced in place instead of
            // overwriting them with null.
            if (args.mutators != null) result.mutators = args.mutators;

            args.OnCreate(result);
            return result;
        }
    }
}
