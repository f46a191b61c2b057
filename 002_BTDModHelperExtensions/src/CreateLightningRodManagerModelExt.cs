/*
 * Creates a LightningRodManagerModel from a name and a list of damage type strings, then runs
 * OnCreate on it.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateLightningRodManagerModelExt
{
    public static LightningRodManagerModel Create() => new Args();

    public static LightningRodManagerModel Create(Args args) => args;

    public class Args : ModelArgs<LightningRodManagerModel>
    {
        public string[] damageTypesToZap { get; set; } = null;

        public static implicit operator LightningRodManagerModel(Args args)
        {
            // The constructor expects an Il2CppStringArray, so the managed string[] is cast to
            // that interop type before the call.
            var model = new LightningRodManagerModel(args.name, 
                (Il2CppStringArray) args.damageTypesToZap);

            args.OnCreate(model);

            return model;
        }
    }
}
