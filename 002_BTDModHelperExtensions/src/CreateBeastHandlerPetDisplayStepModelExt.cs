/*
 * Builds a BeastHandlerPetDisplayStepModel from a name, two PrefabReferences for display and
 * projectileDisplay, and a percent. All are passed to the constructor before the inherited
 * OnCreate hook receives the model. Models of this type are what BeastHandlerPetModel's
 * displayStepModels array holds.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBeastHandlerPetDisplayStepModelExt
{
    public static BeastHandlerPetDisplayStepModel Create() => new Args();

    public static BeastHandlerPetDisplayStepModel Create(Args args) => args;

    public class Args : ModelArgs<BeastHandlerPetDisplayStepModel>
    {
        public PrefabReference display { get; set; } = new PrefabReference { guidRef = "" };
        public PrefabReference projectileDisplay { get; set; } = new PrefabReference { guidRef = "" };
        /// <summary>
        /// A float defaulting to zero, forwarded without clamping.
        /// </summary>
        public float percent { get; set; } = 0;

        public static implicit operator BeastHandlerPetDisplayStepModel(Args args)
        {
            var beastHandlerPetDisplayStepModel = new BeastHandlerPetDisplayStepModel(
                args.name, args.display, args.projectileDisplay, args.percent);
            args.OnCreate(beastHandlerPetDisplayStepModel);
            return beastHandlerPetDisplayStepModel;
        }
    }
}
