/*
 * Builds the projectile-pierce contest modifier. extraPierce is a float defaulting to zero and is
 * passed with the name to the constructor, so Create() with no Args yields a model built with zero
 * extra pierce.
 */
using Il2CppAssets.Scripts.Models.ContestedTerritory;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtIncreasedProjectilePierceModModelExt
{
    public static CtIncreasedProjectilePierceModModel Create() => new Args();
    public static CtIncreasedProjectilePierceModModel Create(Args args) => args;

    

    public class Args : ModelArgs<CtIncreasedProjectilePierceModModel>
    {
        public static implicit operator CtIncreasedProjectilePierceModModel(Args args)
        {
            var model = new CtIncreasedProjectilePierceModModel(args.name, args.extraPierce);
            args.OnCreate(model);
            return model;
        }

        public float extraPierce { get; set; } = 0f;
    }
}
