/*
 * Builds an AdoraEmissionModel by passing every setting straight to its constructor. Create()
 * converts a fresh Args holding defaults. Create(Args) converts the caller's Args. Both go through
 * the same implicit operator, which also runs OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;

namespace BTD_Mod_Helper.Extensions;

// Generated

public static class CreateAdoraEmissionModelExt
{
    public static AdoraEmissionModel Create() => new Args();

    public static AdoraEmissionModel Create(Args args) => args;

    public class Args : ModelArgs<AdoraEmissionModel>
    {
        public int count { get; set; } = 0;
        public float angleBetween { get; set; } = 0;
        public EmissionBehaviorModel[] behaviors { get; set; } = default;

        public static implicit operator AdoraEmissionModel(Args args)
        {
            var model = new AdoraEmissionModel(args.name, args.count, args.angleBetween, args.behaviors);

            args.OnCreate(model);
            return model;
        }
    }
}
