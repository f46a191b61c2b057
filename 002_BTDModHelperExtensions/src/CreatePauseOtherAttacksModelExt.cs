/*
 * Builds a PauseOtherAttacksModel. The implicit conversion in Args passes name and duration to the
 * constructor, sets durationFrames only when nonzero, then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePauseOtherAttacksModelExt
{
    public static PauseOtherAttacksModel Create()
    {
        return new Args();
    }

    public static PauseOtherAttacksModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<PauseOtherAttacksModel>
    {
        /// <inheritdoc cref="PauseOtherAttacksModel.duration"/>
        public float duration { get; set; } = 0;

        /// <inheritdoc cref="PauseOtherAttacksModel.durationFrames"/>
        public int durationFrames { get; set; } = 0;

        public static implicit operator PauseOtherAttacksModel(Args args)
        {
            var model = new PauseOtherAttacksModel(
                args.name,
                args.duration
            )
            {
                
            };
            // durationFrames is not a constructor argument. At its default 0 the write is skipped
            // and the model keeps its constructor's value, whereas a value such as 60 overwrites
            // it.
            if (args.durationFrames != 0) model.durationFrames = args.durationFrames;
            args.OnCreate(model);
            return model;
        }
    }
}
