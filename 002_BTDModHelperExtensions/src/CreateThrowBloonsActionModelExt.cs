/*
 * Builds a ThrowBloonsActionModel from Args through an implicit conversion used by both Create
 * overloads. Six values go to the constructor, and _mutator is copied afterward only when set.
 * OnCreate runs last, on the finished model.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateThrowBloonsActionModelExt
{
    public static ThrowBloonsActionModel Create()
    {
        return new Args();
    }

    public static ThrowBloonsActionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<ThrowBloonsActionModel>
    {
        public static implicit operator ThrowBloonsActionModel(Args args)
        {
            var model = new ThrowBloonsActionModel(args.name, args.actionId, args.addCamo, args.speedMultiplier,
                args.offsetMin, args.offsetMax);

            // Skipping null keeps the constructor's own _mutator value rather than clearing it.
            if (args._mutator != null) model._mutator = args._mutator;

            args.OnCreate(model);
            return model;
        }

        public bool addCamo { get; set; } = false;

        public float speedMultiplier { get; set; } = 0;

        public float offsetMin { get; set; } = 0;

        public float offsetMax { get; set; } = 0;

        public ThrowBloonsActionModel.AddBehaviorToBloonMutator _mutator { get; set; } = null;

        public string actionId { get; set; } = "";
    }
}
