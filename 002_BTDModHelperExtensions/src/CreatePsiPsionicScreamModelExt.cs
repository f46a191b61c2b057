/*
 * Builds a PsiPsionicScreamModel from code. The conversion passes the nested PsiEffectModel,
 * overlay type, effect chance, distract distance range and speed multiplier to the constructor. It
 * then writes the two mutator dictionaries when non-null and collisionPass when non-zero, with
 * OnCreate last.
 */
using Il2CppSystem.Collections.Generic;
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePsiPsionicScreamModelExt
{
    /// <summary>
    /// Creates a new PsiPsionicScreamModel to be used through code
    /// </summary>
    public static PsiPsionicScreamModel Create() => new Args();

    /// <summary>
    /// Creates a new PsiPsionicScreamModel to be used through code
    /// </summary>
    /// <param name="args">The arguments for creating the model</param>
    /// <returns>Create</returns>
    public static PsiPsionicScreamModel Create(Args args) => args;

    public class Args : ModelArgs<PsiPsionicScreamModel>
    {
        /// <summary>
        /// Defaults to null and goes to the constructor without a check, and
        /// CreatePsiEffectModelExt.Create can build one.
        /// </summary>
        public PsiEffectModel psiEffectModel { get; set; } = null;

        public float psiEffectChance { get; set; } = 0f;

        public float distractDistanceMin { get; set; } = 0f;

        public float distractDistanceMax { get; set; } = 0f;

        public float speedMultiplier { get; set; } = 0f;

        /// <summary>
        /// The wind and psi mutator dictionaries are both keyed by ObjectId and are not constructor
        /// arguments, so each replaces the model's value only when non-null.
        /// </summary>
        public Dictionary<ObjectId, WindModel.AddBehaviorToBloonMutator> windMutators { get; set; } = null;

        public Dictionary<ObjectId, PsiEffectModel.PsiBloonMutator> psiEffectMutators { get; set; } = null;

        public string overlayType { get; set; } = "";

        public int collisionPass { get; set; } = 0;

        public static implicit operator PsiPsionicScreamModel(Args args)
        {
            var model = new PsiPsionicScreamModel(args.name, args.psiEffectModel, args.overlayType, args.psiEffectChance, args.distractDistanceMin, args.distractDistanceMax, args.speedMultiplier);
            if (args.windMutators != null) model.windMutators = args.windMutators;
            if (args.psiEffectMutators != null) model.psiEffectMutators = args.psiEffectMutators;
            // As elsewhere, 0 counts as unset and leaves the constructor's collision pass.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
