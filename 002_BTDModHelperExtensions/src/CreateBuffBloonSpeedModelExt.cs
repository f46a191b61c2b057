/*
 * Builds a BuffBloonSpeedModel: the Args conversion passes name, speedBoost, debuffInRadius and
 * speedBoostOverlayGroup to the constructor, sets mutator only when one is given, and then calls
 * OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.TowerSets;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBuffBloonSpeedModelExt
{
    public class Args : ModelArgs<BuffBloonSpeedModel>
    {
        public float speedBoost { get; set; } = 0f;
        public float debuffInRadius { get; set; } = 0f;
        public string speedBoostOverlayGroup { get; set; } = "";
        public BuffBloonSpeedModel.BloonBuffMutator mutator { get; set; } = null;

        public static implicit operator BuffBloonSpeedModel(Args args)
        {
            var newModel = new BuffBloonSpeedModel(args.name, args.speedBoost, args.debuffInRadius, args.speedBoostOverlayGroup);
            // A null mutator is skipped, so the model keeps whatever mutator the constructor left.
            if (args.mutator != null) newModel.mutator = args.mutator;
            args.OnCreate(newModel);
            return newModel;
        }
    }

    public static BuffBloonSpeedModel Create() => new Args();
    public static BuffBloonSpeedModel Create(Args args) => args;
}
