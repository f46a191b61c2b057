/*
 * Builds an OnMonkeyKnowledgePurchaseModModel by passing name, towers and xpToAdd straight to its
 * constructor, then calling the OnCreate hook. Create() uses the defaults.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers;

namespace BTD_Mod_Helper.Extensions;

public static class CreateOnMonkeyKnowledgePurchaseModModelExt
{
    public static OnMonkeyKnowledgePurchaseModModel Create() =>
        new Args();

    public static OnMonkeyKnowledgePurchaseModModel Create(Args args) => args;

    public class Args : ModelArgs<OnMonkeyKnowledgePurchaseModModel>
    {
        public string towers { get; init; } = "";
        public float xpToAdd { get; init; } = 0f;

        public static implicit operator OnMonkeyKnowledgePurchaseModModel(Args args)
        {
            // No field is set conditionally here, so every value, including an xpToAdd of 0,
            // reaches the model through the constructor.
            var model = new OnMonkeyKnowledgePurchaseModModel(args.name, args.towers, args.xpToAdd);

            args.OnCreate(model);
            return model;
        }
    }
}
