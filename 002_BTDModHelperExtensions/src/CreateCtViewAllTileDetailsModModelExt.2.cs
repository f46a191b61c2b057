/*
 * Creates a CtViewAllTileDetailsModModel, which takes only a name; both Create overloads go
 * through the Args conversion, which builds the model and passes it to OnCreate before returning
 * it.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCtViewAllTileDetailsModModelExt
{
    public class Args : ModelArgs<CtViewAllTileDetailsModModel>
    {
        public static implicit operator CtViewAllTileDetailsModModel(Args args)
        {
            CtViewAllTileDetailsModModel mod = new CtViewAllTileDetailsModModel(args.name);
            args.OnCreate(mod);
            return mod;
        }
    }
    
    public static CtViewAllTileDetailsModModel Create() => new Args();
    
    public static CtViewAllTileDetailsModModel Create(Args args) => args;
}
