/*
 * Builds a SoulbindModel by passing name, a selection prefab, an effect model and a bound-target
 * prefab straight to the constructor, then running OnCreate.
 */
using Il2CppArgs = Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.SoulbindModel;
using Il2CppModel = Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.SoulbindModel;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppNinjaKiwi.Common.ResourceUtils;


namespace BTD_Mod_Helper.Extensions;

public static class CreateSoulbindModelExt
{
    public static Il2CppArgs Create() => new Args();

    public static Il2CppArgs Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppModel>
    {
        /// <summary>
        /// Both PrefabReference settings start as separate new references with an empty guidRef, so
        /// one Args can change either without touching the other.
        /// </summary>
        public PrefabReference selectionObjectPath { get; set; } = new() { guidRef = "" };
        /// <summary>
        /// soulbindEffectOnTargetModel defaults to null and is passed on as is.
        /// </summary>
        public EffectModel soulbindEffectOnTargetModel { get; set; } = null;
        public PrefabReference soulbindEffectOnBoundTargetsId { get; set; } = new() { guidRef = "" };

        public static implicit operator Il2CppModel(Args args)
        {
            var model = new Il2CppModel(
                args.name,
                args.selectionObjectPath,
                args.soulbindEffectOnTargetModel,
                args.soulbindEffectOnBoundTargetsId
            );
            args.OnCreate(model);
            return model;
        }
    }
}
