/*
 * Builds a SoulbindModel by forwarding name, selectionObjectPath, soulbindEffectOnTargetModel and
 * soulbindEffectOnBoundTargetsId to its constructor, then passing the model to OnCreate before
 * returning it.
 */
using UnityEngine;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSoulbindModelExt
{
    // ReSharper disable twice InconsistentNaming
    public static SoulbindModel Create() => new Args();

    public static SoulbindModel Create(Args args) => args;

    public class Args : ModelArgs<SoulbindModel>
    {
        /// <summary>
        /// The two PrefabReference properties start as separate new objects for each Args.
        /// soulbindEffectOnTargetModel starts as null and is passed as null unless set.
        /// </summary>
        public Il2CppNinjaKiwi.Common.ResourceUtils.PrefabReference selectionObjectPath { get; set; } = new() { guidRef = "" };
        public Il2CppAssets.Scripts.Models.Effects.EffectModel soulbindEffectOnTargetModel { get; set; } = null;
        public Il2CppNinjaKiwi.Common.ResourceUtils.PrefabReference soulbindEffectOnBoundTargetsId { get; set; } = new() { guidRef = "" };

        public static implicit operator SoulbindModel(Args args)
        {
            var model = new SoulbindModel(args.name, args.selectionObjectPath, args.soulbindEffectOnTargetModel, args.soulbindEffectOnBoundTargetsId);

            args.OnCreate(model);
            return model;
        }
    }
}
