/*
 * Builds an IgnoreDmgImmunityModel by passing the name, a BloonProperties flag set and a chance
 * straight to the constructor, then calling OnCreate. Create() uses the defaults: no flags set and
 * a chance of zero.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2Cpp;
namespace BTD_Mod_Helper.Extensions;

public static class CreateIgnoreDmgImmunityModelExt
{
    public static IgnoreDmgImmunityModel Create() => new Args();

    public static IgnoreDmgImmunityModel Create(Args args) => args;

    public class Args : ModelArgs<IgnoreDmgImmunityModel>
    {
        public static implicit operator IgnoreDmgImmunityModel(Args args)
        {
            var model = new IgnoreDmgImmunityModel(args.name, args.removeBloonProperties, args.chance);
            args.OnCreate(model);
            return model;
        }

        public BloonProperties removeBloonProperties { get; set; } = (BloonProperties)0;

        public float chance { get; set; } = 0f;
    }
}
