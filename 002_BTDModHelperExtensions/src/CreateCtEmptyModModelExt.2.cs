/*
 * Creates a CtEmptyModModel carrying only a name: Create() converts a fresh Args, Create(Args)
 * converts the given one, and either way OnCreate sees the model.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCtEmptyModModelExt
{
    public class Args : ModelArgs<CtEmptyModModel>
    {
        public static implicit operator CtEmptyModModel(Args args)
        {
            CtEmptyModModel mod = new CtEmptyModModel(args.name);
            args.OnCreate(mod);
            return mod;
        }
    }
    
    public static CtEmptyModModel Create() => new Args();
    
    public static CtEmptyModModel Create(Args args) => args;
}
