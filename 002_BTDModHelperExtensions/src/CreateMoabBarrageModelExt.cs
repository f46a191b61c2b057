/*
 * Builds a MoabBarrageModel. The implicit operator passes the duration, damage-over-time
 * behaviour, target count and mutator id to the constructor. It replaces the model's mutators
 * dictionary only when the caller supplied one, then calls OnCreate. Both Create overloads use
 * this operator.
 */
using Il2CppAssets.Scripts.Models.Bloons;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppSystem.Collections.Generic;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMoabBarrageModelExt
{
    public static MoabBarrageModel Create()
    {
        return new Args();
    }

    public static MoabBarrageModel Create(Args args)
    {
        return args;
    }


    public class Args : ModelArgs<MoabBarrageModel>
    {
        public int durationFrames { get; set; } = 0;
        public BloonBehaviorModel? damageOverTimeModel { get; set; } = null;
        public int targets { get; set; } = 0;
        public string mutatorId { get; set; } = "";
        public Dictionary<Il2CppAssets.Scripts.ObjectId, MoabBarrageModel.AddBehaviorToBloonMutator>? mutators { get; set; } = null;

        public static implicit operator MoabBarrageModel(Args args)
        {
            // damageOverTimeModel defaults to null, and the ! does not change that, so a caller
            // who leaves it unset passes null to the constructor.
            var model = new MoabBarrageModel(args.name,
                args.durationFrames,
                args.damageOverTimeModel!,
                args.targets,
                args.mutatorId);

            // A null mutators value keeps whatever dictionary the constructor gave the model. A
            // non-null value is assigned by reference.
            if (args.mutators != null) model.mutators = args.mutators;

            args.OnCreate(model);
            return model;
        }
    }
}
