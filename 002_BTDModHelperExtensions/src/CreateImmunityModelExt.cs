/*
 * Builds an ImmunityModel from a lifespan in seconds, an exclude-tag array and an EffectModel. The
 * frame lifespan is then overridden only when nonzero, and OnCreate runs last. The array and
 * effect default to null and reach the constructor as null unless assigned.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2Cpp;
namespace BTD_Mod_Helper.Extensions;

public static class CreateImmunityModelExt
{
    public static ImmunityModel Create() => new Args();

    public static ImmunityModel Create(Args args) => args;

    public class Args : ModelArgs<ImmunityModel>
    {
        public static implicit operator ImmunityModel(Args args)
        {
            var model = new ImmunityModel(args.name, args.lifespan, args.excludeTags, args.effectModel);
            // lifespanFrames = 0 keeps the constructor's value, while any other number replaces
            // it.
            if (args.lifespanFrames != 0)
                model.lifespanFrames = args.lifespanFrames;
            args.OnCreate(model);
            return model;
        }

        public float lifespan { get; set; } = 0f;

        public string[] excludeTags { get; set; } = null!;

        public int lifespanFrames { get; set; } = 0;

        public EffectModel effectModel { get; set; } = null!;
    }
}
