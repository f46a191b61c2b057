/*
 * Turns a settable argument object into an OnDamagedTriggerModel. Both Create overloads return an
 * Args instance, and the implicit conversion on Args is what builds the model. Every property is
 * handed straight to the model's constructor in a fixed order, so any value left unset arrives as
 * its default: null for actionIds and filterProperties, and 0 for cooldown and chance.
 */
using Il2Cpp;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions related to the <see cref="OnDamagedTriggerModel"/>
/// </summary>
public static class CreateOnDamagedTriggerModelExt
{
    /// <summary>
    /// Creates a new instance of <see cref="OnDamagedTriggerModel"/>
    /// </summary>
    public static OnDamagedTriggerModel Create() => new Args();

    /// <summary>
    /// Creates a new instance of <see cref="OnDamagedTriggerModel"/> using the provided args object
    /// </summary>
    public static OnDamagedTriggerModel Create(Args args) => args;

    /// <summary>
    /// Class that allows you to create a <see cref="OnDamagedTriggerModel"/> without having to use a constructor
    /// </summary>
    public class Args : ModelArgs<OnDamagedTriggerModel>
    {
        public string[] actionIds
        {
            get;
            set;
        }

        public float cooldown
        {
            get;
            set;
        }

        public float chance
        {
            get;
            set;
        }

        public bool dontRepeat
        {
            get;
            set;
        }

        public BloonProperties filterProperties
        {
            get;
            set;
        }

        public static implicit operator OnDamagedTriggerModel(Args args)
        {
            // name is inherited from the base args class. The argument order must match the
            // constructor's, since cooldown and chance are both floats and swapping them would
            // still compile.
            var model = new OnDamagedTriggerModel(args.name, args.actionIds, args.cooldown, args.chance, args.dontRepeat, args.filterProperties);
            args.OnCreate(model);
            return model;
        }
    }
}
