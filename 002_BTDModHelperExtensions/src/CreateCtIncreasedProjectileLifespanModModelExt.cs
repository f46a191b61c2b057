/*
 * Builds the projectile-lifespan contest modifier. increasedLifespan defaults to zero and is
 * handed unchanged to the constructor along with the name, after which OnCreate receives the
 * model, so Create() gives a model with no lifespan increase.
 */
using Il2CppAssets.Scripts.Models.ContestedTerritory;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtIncreasedProjectileLifespanModModelExt
{
    public static CtIncreasedProjectileLifespanModModel Create() => new Args();
    public static CtIncreasedProjectileLifespanModModel Create(Args args) => args;

    

    public class Args : ModelArgs<CtIncreasedProjectileLifespanModModel>
    {
        public static implicit operator CtIncreasedProjectileLifespanModModel(Args args)
        {
            var model = new CtIncreasedProjectileLifespanModModel(args.name, args.increasedLifespan);
            args.OnCreate(model);
            return model;
        }

        public float increasedLifespan { get; set; } = 0f;
    }
}
