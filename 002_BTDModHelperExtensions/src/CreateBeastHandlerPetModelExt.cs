/*
 * Builds a BeastHandlerPetModel by handing all nineteen Args values, name included, to its
 * constructor in order, then calls the inherited OnCreate hook. Nothing is assigned after
 * construction, so an unset property reaches the model as its default. That means zeros, false, a
 * null displayStepModels array and a new SpriteReference.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBeastHandlerPetModelExt
{
    public static BeastHandlerPetModel Create() => new Args();

    public static BeastHandlerPetModel Create(Args args) => args;

    public class Args : ModelArgs<BeastHandlerPetModel>
    {
        public int tier { get; set; } = 0;
        public int path { get; set; } = 0;
        public int requiredCount { get; set; } = 0;
        public bool canMove { get; set; } = false;
        public bool rotateWhenMoved { get; set; } = false;
        public int basePower { get; set; } = 0;
        public int maxPower { get; set; } = 0;
        public bool enableContribution { get; set; } = false;
        public float cooldownScaleRange { get; set; } = 0;
        /// <summary>
        /// pierceRange and damageRange are ints while the cooldown, destroy-time and speed ranges
        /// are floats, so only the float ones can take fractional values.
        /// </summary>
        public int pierceRange { get; set; } = 0;
        public int damageRange { get; set; } = 0;
        public float destroyTimeScaleRangePiranha { get; set; } = 0;
        public float thrashKnockbackLifetimeRange { get; set; } = 0;
        public float stunBonusDivideMicroraptor { get; set; } = 0;
        public int damageRangeGrappleGyrfalcon { get; set; } = 0;
        public float speedRangeGyrfalcon { get; set; } = 0;
        /// <summary>
        /// Entries can be built with CreateBeastHandlerPetDisplayStepModelExt. The default null is
        /// passed to the constructor as is.
        /// </summary>
        public BeastHandlerPetDisplayStepModel[]? displayStepModels { get; set; } = null;
        public SpriteReference genericIcon { get; set; } = new SpriteReference { guidRef = "" };

        public static implicit operator BeastHandlerPetModel(Args args)
        {
            // Many adjacent int and float parameters share a type, so a wrong order still
            // compiles. Keep this call aligned with the constructor's parameter list.
            var beastHandlerPetModel = new BeastHandlerPetModel(
                args.name, args.tier, args.path, args.requiredCount, args.canMove, args.rotateWhenMoved, args.basePower, args.maxPower, args.enableContribution, args.cooldownScaleRange, args.pierceRange, args.damageRange, args.destroyTimeScaleRangePiranha, args.thrashKnockbackLifetimeRange, args.stunBonusDivideMicroraptor, args.damageRangeGrappleGyrfalcon, args.speedRangeGyrfalcon, args.displayStepModels, args.genericIcon);
            args.OnCreate(beastHandlerPetModel);
            return beastHandlerPetModel;
        }
    }
}
