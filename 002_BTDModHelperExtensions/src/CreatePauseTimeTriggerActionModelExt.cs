/*
 * Builds a PauseTimeTriggerActionModel. The implicit conversion in Args passes name, triggerName
 * and setPaused straight to the constructor and then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePauseTimeTriggerActionModelExt
{
    public static PauseTimeTriggerActionModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// The returned model comes from the implicit operator in Args, so each call creates a new
    /// model and hands it to OnCreate before returning.
    /// </summary>
    public static PauseTimeTriggerActionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<PauseTimeTriggerActionModel>
    {
        /// <inheritdoc cref="PauseTimeTriggerActionModel.triggerName"/>
        public string triggerName { get; set; } = "";

        /// <inheritdoc cref="PauseTimeTriggerActionModel.setPaused"/>
        public bool setPaused { get; set; } = false;

        public static implicit operator PauseTimeTriggerActionModel(Args args)
        {
            var model = new PauseTimeTriggerActionModel(
                args.name,
                args.triggerName,
                args.setPaused
            )
            {
                
            };
            args.OnCreate(model);
            return model;
        }
    }
}
