/*
 * Builds a BigSqueezeFortifiedEffectModel from an Args property bag. The implicit conversion
 * passes name, randomRotation and effectModel to the constructor, sets collisionPass only when it
 * is nonzero, and calls OnCreate last.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBigSqueezeFortifiedEffectModelExt
{
    public class Args : ModelArgs<BigSqueezeFortifiedEffectModel>
    {
        public bool randomRotation { get; set; } = false;
        public EffectModel effectModel { get; set; } = null;
        public int collisionPass { get; set; } = 0;

        public static implicit operator BigSqueezeFortifiedEffectModel(Args args)
        {
            BigSqueezeFortifiedEffectModel model = new BigSqueezeFortifiedEffectModel(args.name, args.randomRotation, args.effectModel);
            // When collisionPass is 0 the assignment is skipped, so whatever value the constructor
            // gave stays in place.
            if (args.collisionPass is not 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
    
    public static BigSqueezeFortifiedEffectModel Create() => new Args();
    /// <summary>
    /// If args is null, the conversion throws a NullReferenceException as soon as it reads
    /// args.name.
    /// </summary>
    public static BigSqueezeFortifiedEffectModel Create(Args args) => args;
}
