/*
 * Builds a CallToArmsModel from optional named settings held in Args. The implicit conversion
 * passes seven values, including the mutator, to the constructor, then sets lifespanFrames and
 * Lifespan only when non-zero, and runs OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.TowerSets;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCallToArmsModelExt
{
    public class Args : ModelArgs<CallToArmsModel>
    {
        public float lifespan { get; set; } = 0f;
        public int lifespanFrames { get; set; } = 0;
        public float multiplier { get; set; } = 0f;
        public bool useRadius { get; set; } = false;
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";
        public CallToArmsModel.CallToArmsMutator _mutator { get; set; } = null;
        public float Lifespan { get; set; } = 0f;

        public static implicit operator CallToArmsModel(Args args)
        {
            // _mutator goes to the constructor as is, even when null, unlike the builders here
            // that skip a null mutator.
            var newModel = new CallToArmsModel(args.name, args.lifespan, args.multiplier, args.useRadius, args.buffLocsName, args.buffIconName, args._mutator);
            if (args.lifespanFrames != 0) newModel.lifespanFrames = args.lifespanFrames;
            // Lifespan is a separate property from lifespan and is assigned after lifespanFrames.
            if (args.Lifespan != 0f) newModel.Lifespan = args.Lifespan;
            args.OnCreate(newModel);
            return newModel;
        }
    }

    public static CallToArmsModel Create() => new Args();
    public static CallToArmsModel Create(Args args) => args;
}
