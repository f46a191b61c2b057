/*
 * Builds a ScaleDamageWithTimeModel from the maxDamage, scalePerSecond and baseDamage in Args,
 * then optionally overrides collisionPass and runs OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace BTD_Mod_Helper.Extensions;
public static class CreateScaleDamageWithTimeModelExt
{
    public static ScaleDamageWithTimeModel Create() => new Args();

    public static ScaleDamageWithTimeModel Create(Args args) => args;

    public class Args : ModelArgs<ScaleDamageWithTimeModel>
    {
        public float maxDamage { get; set; } = 0;
        public float scalePerSecond { get; set; } = 0;
        public float baseDamage { get; set; } = 0;
        public int collisionPass { get; set; } = 0;

        public static implicit operator ScaleDamageWithTimeModel(Args args)
        {
            // The three floats go to the constructor in the order maxDamage, scalePerSecond,
            // baseDamage, which matches the property order, and all default to 0.
            var model = new ScaleDamageWithTimeModel(
                args.name,
                args.maxDamage,
                args.scalePerSecond,
                args.baseDamage);
            // Only a non-zero collisionPass is applied, so 0 keeps the constructor's value.
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
