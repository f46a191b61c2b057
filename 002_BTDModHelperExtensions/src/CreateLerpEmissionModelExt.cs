/*
 * Creates a LerpEmissionModel from a name and a managed array of emission behaviors, then runs
 * OnCreate on it.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateLerpEmissionModelExt
{
    public static LerpEmissionModel Create() => new Args();

    public static LerpEmissionModel Create(Args args) => args;

    public class Args : ModelArgs<LerpEmissionModel>
    {
        public EmissionBehaviorModel[] behaviors { get; set; } = null;

        public static implicit operator LerpEmissionModel(Args args)
        {
            // The constructor takes an Il2CppReferenceArray, so the managed
            // EmissionBehaviorModel[] is cast to that interop type here.
            var model = new LerpEmissionModel(args.name,
                (Il2CppReferenceArray<EmissionBehaviorModel>) args.behaviors);

            args.OnCreate(model);

            return model;
        }
    }
}
