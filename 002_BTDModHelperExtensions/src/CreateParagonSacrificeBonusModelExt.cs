/*
 * Builds a ParagonSacrificeBonusModel from an Args holding a name and a single float bonus, which
 * is zero by default. The implicit conversion passes both to the constructor, runs OnCreate on the
 * new model and returns it.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateParagonSacrificeBonusModelExt
{
    public static ParagonSacrificeBonusModel Create() => new Args();

    public static ParagonSacrificeBonusModel Create(Args args) => args;


    public class Args : ModelArgs<ParagonSacrificeBonusModel>
    {
        public float bonus { get; set; } = 0f;

        public static implicit operator ParagonSacrificeBonusModel(Args args)
        {
            var model = new ParagonSacrificeBonusModel(
                args.name, args.bonus);

            args.OnCreate(model);
            return model;
        }
    }
}
