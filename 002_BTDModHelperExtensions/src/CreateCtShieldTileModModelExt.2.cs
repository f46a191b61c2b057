/*
 * Creates a CtShieldTileModModel from Args; duration is an Il2CppSystem.TimeSpan left at its
 * default unless set, and it is passed unchanged to the constructor before OnCreate sees the
 * model.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCtShieldTileModModelExt
{
    public class Args : ModelArgs<CtShieldTileModModel>
    {
        public Il2CppSystem.TimeSpan duration { get; set; } = default;

        public static implicit operator CtShieldTileModModel(Args args)
        {
            CtShieldTileModModel mod = new CtShieldTileModModel(args.name, args.duration);
            args.OnCreate(mod);
            return mod;
        }
    }
    
    public static CtShieldTileModModel Create() => new Args();
    
    public static CtShieldTileModModel Create(Args args) => args;
}
