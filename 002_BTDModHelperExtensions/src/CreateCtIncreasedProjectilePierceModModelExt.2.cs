/*
 * Creates a CtIncreasedProjectilePierceModModel from Args: the implicit operator passes name and
 * extraPierce, a float defaulting to 0, to the constructor and hands the result to OnCreate, so
 * both Create overloads yield the same kind of model.
 */
using UnityEngine.Assertions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtIncreasedProjectilePierceModModelExt
{
    public class Args : ModelArgs<CtIncreasedProjectilePierceModModel>
    {
        public float extraPierce { get; set; } = 0;

        public static implicit operator CtIncreasedProjectilePierceModModel(Args args)
        {
            CtIncreasedProjectilePierceModModel mod = new CtIncreasedProjectilePierceModModel(args.name, args.extraPierce);
            args.OnCreate(mod);
            return mod;
        }
    }
    
    public static CtIncreasedProjectilePierceModModel Create() => new Args();
    
    public static CtIncreasedProjectilePierceModModel Create(Args args) => args;
}
