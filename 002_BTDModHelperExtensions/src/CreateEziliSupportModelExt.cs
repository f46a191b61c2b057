/*
 * Turns a set of named EziliSupportModel arguments into a new model. Both Create overloads return
 * an Args through its implicit conversion, so every call builds a fresh model from the current
 * property values and runs OnCreate on it before returning.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppNinjaKiwi.Common;

namespace BTD_Mod_Helper.Extensions;

public static class CreateEziliSupportModelExt
{
    public static EziliSupportModel Create()
    {
        return new Args();
    }

    public static EziliSupportModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<EziliSupportModel>
    {
        public static implicit operator EziliSupportModel(Args args)
        {
            var model = new EziliSupportModel(args.name, args.necroPierceMultiplier, args.necroPierceMutator);
            // Runs after construction, so the hook receives the fully built model.
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// Changes the amount by which the blood money curse reduces bloon pierce
        /// </summary>
        public float necroPierceMultiplier { get; set; } = 0f;

        /// <summary>
        /// Mutator for the necroPierceMultiplier
        /// </summary>
        public EziliSupportModel.NecromancerPierceMutator necroPierceMutator { get; set; } = null;
    }
}
