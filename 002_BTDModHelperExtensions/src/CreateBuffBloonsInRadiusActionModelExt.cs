/*
 * Builds a BuffBloonsInRadiusActionModel from Args: the implicit conversion calls the constructor,
 * attaches a mutator only when one is supplied, then passes the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.TowerSets;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBuffBloonsInRadiusActionModelExt
{
    public class Args : ModelArgs<BuffBloonsInRadiusActionModel>
    {
        public float radius { get; set; } = 0f;
        public float speedMultiplier { get; set; } = 0f;
        public BuffBloonsInRadiusActionModel.BloonBuffMutator mutator { get; set; } = null;
        public string actionId { get; set; } = "";

        public static implicit operator BuffBloonsInRadiusActionModel(Args args)
        {
            // actionId is the constructor's second argument, ahead of radius and speedMultiplier,
            // although Args declares it last.
            var newModel = new BuffBloonsInRadiusActionModel(args.name, args.actionId, args.radius, args.speedMultiplier);
            if (args.mutator != null) newModel.mutator = args.mutator;
            args.OnCreate(newModel);
            return newModel;
        }
    }

    public static BuffBloonsInRadiusActionModel Create() => new Args();
    public static BuffBloonsInRadiusActionModel Create(Args args) => args;
}
