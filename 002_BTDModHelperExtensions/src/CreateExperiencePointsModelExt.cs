/*
 * Builds an ExperiencePointsModel from a name and an amount. It applies collisionPass only when
 * set, then runs OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateExperiencePointsModelExt
{
    public static ExperiencePointsModel Create() => new Args();

    public static ExperiencePointsModel Create(Args args) =>
        (ExperiencePointsModel)args;

    public class Args : ModelArgs<ExperiencePointsModel>
    {
        public float amount { get; set; } = default!;
        public int collisionPass { get; set; } = default!;

        public static implicit operator ExperiencePointsModel(Args args)
        {
            var model = new ExperiencePointsModel(args.name, args.amount);
            // A collisionPass of 0 counts as unset and keeps the constructor's value, while a
            // value such as 1 replaces it.
            if (args.collisionPass != default) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
