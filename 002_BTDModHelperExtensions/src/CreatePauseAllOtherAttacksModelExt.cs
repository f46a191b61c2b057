/*
 * Builds a PauseAllOtherAttacksModel. The implicit conversion in Args passes name, lifespan and
 * the three end flags to the constructor. It then sets lifespanFrames and Lifespan, each only when
 * nonzero, and finally calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePauseAllOtherAttacksModelExt
{
    public static PauseAllOtherAttacksModel Create()
    {
        return new Args();
    }

    public static PauseAllOtherAttacksModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<PauseAllOtherAttacksModel>
    {
        /// <inheritdoc cref="PauseAllOtherAttacksModel.endOnRoundEnd"/>
        public bool endOnRoundEnd { get; set; } = false;

        /// <inheritdoc cref="PauseAllOtherAttacksModel.endOnDefeatScreen"/>
        public bool endOnDefeatScreen { get; set; } = false;

        /// <inheritdoc cref="PauseAllOtherAttacksModel.lifespan"/>
        public float lifespan { get; set; } = 0;

        /// <inheritdoc cref="PauseAllOtherAttacksModel.lifespanFrames"/>
        public int lifespanFrames { get; set; } = 0;

        /// <inheritdoc cref="PauseAllOtherAttacksModel.endOnAbilityEnd"/>
        public bool endOnAbilityEnd { get; set; } = false;

        /// <inheritdoc cref="PauseAllOtherAttacksModel.Lifespan"/>
        public float Lifespan { get; set; } = 0;

        public static implicit operator PauseAllOtherAttacksModel(Args args)
        {
            var model = new PauseAllOtherAttacksModel(
                args.name,
                args.lifespan,
                args.endOnRoundEnd,
                args.endOnDefeatScreen,
                args.endOnAbilityEnd
            )
            {
                
            };
            // The two writes after construction run in this order, lifespanFrames first and
            // Lifespan last. With both left at 0 neither runs, and the model keeps what its
            // constructor set.
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            if (args.Lifespan != 0) model.Lifespan = args.Lifespan;
            args.OnCreate(model);
            return model;
        }
    }
}
