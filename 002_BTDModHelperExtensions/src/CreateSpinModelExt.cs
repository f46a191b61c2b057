/*
 * Builds a SpinModel: rotationPerSecond goes to the constructor, rotationPerFrame is written
 * afterwards only if non-zero, and then OnCreate runs on the model.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpinModelExt
{
    public static SpinModel Create() => new CreateSpinModelExt.Args();
    public static SpinModel Create(CreateSpinModelExt.Args args) => args;

    public class Args : ModelArgs<SpinModel>
    {
        public float rotationPerSecond { get; set; } = 0f;

        public float rotationPerFrame { get; set; } = 0f;

        public static implicit operator SpinModel(CreateSpinModelExt.Args args)
        {
            SpinModel spinmodel = new SpinModel(
                args.name,
                args.rotationPerSecond);

            // A zero rotationPerFrame leaves the constructor's value in place rather than forcing
            // it to zero.
            if (args.rotationPerFrame != 0) { spinmodel.rotationPerFrame = args.rotationPerFrame; }
            
            args.OnCreate(spinmodel);

            return spinmodel;
        }
    }
}
