/*
 * Creates a CtAttackAnyTileModModel, which needs only a name; both Create overloads run the Args
 * conversion, which builds the model and passes it to OnCreate.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCtAttackAnyTileModModelExt
{
    public class Args : ModelArgs<CtAttackAnyTileModModel>
    {
        public static implicit operator CtAttackAnyTileModModel(Args args)
        {
            CtAttackAnyTileModModel mod = new CtAttackAnyTileModModel(args.name);
            args.OnCreate(mod);
            return mod;
        }
    }
    
    public static CtAttackAnyTileModModel Create() => new Args();
    
    public static CtAttackAnyTileModModel Create(Args args) => args;
}
