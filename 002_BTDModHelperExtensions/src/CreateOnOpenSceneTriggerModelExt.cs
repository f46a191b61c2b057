/*
 * Builds an OnOpenSceneTriggerModel from the inherited name and sceneName, then applies
 * entityEventIndex if nonzero and passes the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions related to the <see cref="OnOpenSceneTriggerModel"/>
/// </summary>
public static class CreateOnOpenSceneTriggerModelExt
{
    /// <summary>
    /// Creates a new instance of <see cref="OnOpenSceneTriggerModel"/>
    /// </summary>
    public static OnOpenSceneTriggerModel Create() => new Args();

    /// <summary>
    /// Creates a new instance of <see cref="OnOpenSceneTriggerModel"/> using the provided args object
    /// </summary>
    public static OnOpenSceneTriggerModel Create(Args args) => args;

    /// <summary>
    /// Class that allows you to create a <see cref="OnOpenSceneTriggerModel"/> without having to use a constructor
    /// </summary>
    public class Args : ModelArgs<OnOpenSceneTriggerModel>
    {
        /// <summary>
        /// Defaults to an empty string, so a model built without setting it receives an empty scene
        /// name rather than null.
        /// </summary>
        public string sceneName
        {
            get;
            set;
        } = "";

        public int entityEventIndex
        {
            get;
            set;
        }

        public static implicit operator OnOpenSceneTriggerModel(Args args)
        {
            var model = new OnOpenSceneTriggerModel(args.name, args.sceneName);
            // 0 means unset here: the constructor's index stays in place unless a nonzero value
            // such as 1 is given.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}
