/*
 * Builds the remove-bloon-type tower filter from a name and one BloonProperties value. Unlike the
 * fire damage-over-time builder, this one always passes bloonType to the constructor, even when it
 * is left at None.
 */
using Il2Cpp;
using Il2CppAssets.Scripts.Models.ContestedTerritory;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtRemoveBloonTypeFromTowerFilterExt
{
    public static CtRemoveBloonTypeFromTowerFilter Create() => new Args();
    public static CtRemoveBloonTypeFromTowerFilter Create(Args args) => args;

    

    public class Args : ModelArgs<CtRemoveBloonTypeFromTowerFilter>
    {
        public static implicit operator CtRemoveBloonTypeFromTowerFilter(Args args)
        {
            var model = new CtRemoveBloonTypeFromTowerFilter(args.name, args.bloonType);
            args.OnCreate(model);
            return model;
        }

        public BloonProperties bloonType { get; set; } = BloonProperties.None;
    }
}
