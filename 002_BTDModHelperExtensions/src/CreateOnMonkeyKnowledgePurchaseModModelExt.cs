/*
 * Builds an OnMonkeyKnowledgePurchaseModModel by passing the inherited name, towers and xpToAdd
 * straight to its constructor and then calling OnCreate. No field is set after construction.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions related to the <see cref="OnMonkeyKnowledgePurchaseModModel"/>
/// </summary>
public static class CreateOnMonkeyKnowledgePurchaseModModelExt
{
    /// <summary>
    /// Creates a new instance of <see cref="OnMonkeyKnowledgePurchaseModModel"/>
    /// </summary>
    public static OnMonkeyKnowledgePurchaseModModel Create() => new Args();

    /// <summary>
    /// Creates a new instance of <see cref="OnMonkeyKnowledgePurchaseModModel"/> using the provided args object
    /// </summary>
    public static OnMonkeyKnowledgePurchaseModModel Create(Args args) => args;

    /// <summary>
    /// Class that allows you to create a <see cref="OnMonkeyKnowledgePurchaseModModel"/> without having to use a constructor
    /// </summary>
    public class Args : ModelArgs<OnMonkeyKnowledgePurchaseModModel>
    {
        /// <summary>
        /// A single string, not an array, defaulting to empty, which is what the constructor
        /// receives unless a caller sets it.
        /// </summary>
        public string towers
        {
            get;
            set;
        } = "";

        /// <summary>
        /// Left unset it is 0, and that 0 is passed on as is.
        /// </summary>
        public float xpToAdd
        {
            get;
            set;
        }

        public static implicit operator OnMonkeyKnowledgePurchaseModModel(Args args)
        {
            var model = new OnMonkeyKnowledgePurchaseModModel(args.name, args.towers, args.xpToAdd);
            args.OnCreate(model);
            return model;
        }
    }
}
