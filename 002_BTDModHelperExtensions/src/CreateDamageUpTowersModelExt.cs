/*
 * Builds a DamageUpTowersModel through the implicit conversion of Args, which both Create
 * overloads trigger. Core values go to the constructor, optional ones are set afterwards only when
 * given, and the shared OnCreate hook runs last.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageUpTowersModelExt
{
    public static DamageUpTowersModel Create() => new Args();
    public static DamageUpTowersModel Create(Args args) => args;

    public class Args : ModelArgs<DamageUpTowersModel>
    {
        public int increase { get; set; } = 0;
        public float lifespan { get; set; } = 0f;
        public int lifespanFrames { get; set; } = 0;
        public bool useClosest { get; set; } = false;
        public string mutatorId { get; set; } = "";
        public int priority { get; set; } = 0;
        public bool useTowerPosition { get; set; } = false;
        public DamageUpTowersModel.DamageUpMutator? mutator { get; set; } = null;
        public int collisionPass { get; set; } = 0;

        public static implicit operator DamageUpTowersModel(Args args)
        {
            var model = new DamageUpTowersModel(args.name, args.increase, args.lifespan, args.useClosest, args.mutatorId, args.priority, args.useTowerPosition);
            // Zero counts as unset, so collisionPass = 0 leaves the constructor's value while
            // collisionPass = 2 overwrites it; the mutator is skipped only when null.
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            if (args.mutator is not null) model.mutator = args.mutator;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

            args.OnCreate(model);
            return model;
        }
    }
}
