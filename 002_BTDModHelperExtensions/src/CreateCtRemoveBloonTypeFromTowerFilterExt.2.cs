/*
 * Builds a CtRemoveBloonTypeFromTowerFilter from Args; unlike the fire damage builder, bloonType
 * goes straight into the constructor, so an unset Args passes BloonProperties.None rather than
 * skipping the value, and OnCreate then receives the filter.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCtRemoveBloonTypeFromTowerFilterExt
{
    public class Args : ModelArgs<CtRemoveBloonTypeFromTowerFilter>
    {
        public BloonProperties bloonType { get; set; } = BloonProperties.None;
        
        public static implicit operator CtRemoveBloonTypeFromTowerFilter(Args args)
        {
            CtRemoveBloonTypeFromTowerFilter mod = new CtRemoveBloonTypeFromTowerFilter(args.name, args.bloonType);
            args.OnCreate(mod);
            return mod;
        }
    }
    
    public static CtRemoveBloonTypeFromTowerFilter Create() => new Args();
    
    public static CtRemoveBloonTypeFromTowerFilter Create(Args args) => args;
}
