/*
 * Creates a CtIncreasedProjectileLifespanModModel through an implicit conversion from Args used by
 * both Create overloads; increasedLifespan goes straight to the constructor and stays 0 when the
 * caller does not set it, after which OnCreate receives the model.
 */
using UnityEngine.Assertions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtIncreasedProjectileLifespanModModelExt
{
    public class Args : ModelArgs<CtIncreasedProjectileLifespanModModel>
    {
        public float increasedLifespan { get; set; } = 0;

        public static implicit operator CtIncreasedProjectileLifespanModModel(Args args)
        {
            CtIncreasedProjectileLifespanModModel mod = new CtIncreasedProjectileLifespanModModel(args.name, args.increasedLifespan);
            args.OnCreate(mod);
            return mod;
        }
    }
    
    public static CtIncreasedProjectileLifespanModModel Create() => new Args();
    
    public static CtIncreasedProjectileLifespanModModel Create(Args args) => args;
}
