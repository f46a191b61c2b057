/*
 * Creates a CtAddPowersModModel through an implicit conversion from Args that both Create
 * overloads rely on; with nothing set, power is the empty string and amount is 0.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCtAddPowersModModelExt
{
    public class Args : ModelArgs<CtAddPowersModModel>
    {
        public string power { get; set; } = "";
        public int amount { get; set; } = 0;

        public static implicit operator CtAddPowersModModel(Args args)
        {
            CtAddPowersModModel mod = new CtAddPowersModModel(args.name, args.power, args.amount);
            args.OnCreate(mod);
            return mod;
        }
    }
    
    public static CtAddPowersModModel Create() => new Args();
    
    public static CtAddPowersModModel Create(Args args) => args;
}
