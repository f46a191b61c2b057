/*
 * Builds a BloonscrapperDisplayBehaviorModel from named Args. The constructor receives everything
 * except scrapMoveSpeed, which is applied afterwards. Both Create overloads rely on the implicit
 * conversion, which ends by passing the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Simulation.SMath;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonscrapperDisplayBehaviorModelExt
{
    public static BloonscrapperDisplayBehaviorModel Create()
    {
        return new Args();
    }

    public static BloonscrapperDisplayBehaviorModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonscrapperDisplayBehaviorModel>
    {
        public float scrapParticleDuration { get; set; } = 0;

        public float scrapMoveSpeed { get; set; } = 0;

        public float randomSpread { get; set; } = 0;

        public Vector3 bloonSuctionOffset { get; set; } = new();

        public DisplayModel scrapParticleDisplayModel { get; set; } = null;

        public static implicit operator BloonscrapperDisplayBehaviorModel(Args args)
        {
            BloonscrapperDisplayBehaviorModel model = new(args.name, args.scrapParticleDuration, args.randomSpread,
                args.bloonSuctionOffset, args.scrapParticleDisplayModel);
            // scrapMoveSpeed is not a constructor argument, so 0 acts as unset and leaves the
            // constructor's value. For example, 2.5 overwrites it, while an explicit 0 cannot be
            // told apart from the default.
            if (args.scrapMoveSpeed != 0) model.scrapMoveSpeed = args.scrapMoveSpeed;
            args.OnCreate(model);
            return model;
        }
    }
}
