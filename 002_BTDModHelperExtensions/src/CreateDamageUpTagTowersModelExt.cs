/*
 * Builds a DamageUpTagTowersModel from the named settings held in Args. Both Create overloads
 * return an Args, and its implicit conversion builds the model. That conversion passes the core
 * values to the constructor and copies the optional ones only when set. It then runs the shared
 * OnCreate hook on the finished model before returning it.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageUpTagTowersModelExt
{
    /// <summary>
    /// Converts a fresh Args with every setting left at its default.
    /// </summary>
    public static DamageUpTagTowersModel Create() => new Args();
    public static DamageUpTagTowersModel Create(Args args) => args;

    public class Args : ModelArgs<DamageUpTagTowersModel>
    {
        public int increase { get; set; } = 0;
        public string bloonTag { get; set; } = "";
        public string[]? bloonTags { get; set; } = null;
        public float lifespan { get; set; } = 0f;
        public int lifespanFrames { get; set; } = 0;
        public bool useClosest { get; set; } = false;
        public string mutatorId { get; set; } = "";
        public int priority { get; set; } = 0;
        public bool useTowerPosition { get; set; } = false;
        public DamageUpTagTowersModel.DamageUpTagMutator? mutator { get; set; } = null;
        public DamageModifierForTagModel? damageModifierForTagModel { get; set; } = null;
        public int collisionPass { get; set; } = 0;

        public static implicit operator DamageUpTagTowersModel(Args args)
        {
            var model = new DamageUpTagTowersModel(args.name, args.increase, args.bloonTag, args.lifespan, args.useClosest, args.mutatorId, args.priority, args.useTowerPosition);
            // References are copied only when not null and numbers only when not zero, so an
            // explicit null or 0 keeps the constructor's value; for example, lifespanFrames = 0 is
            // skipped while lifespanFrames = 30 is written.
            if (args.bloonTags is not null) model.bloonTags = args.bloonTags;
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            if (args.mutator is not null) model.mutator = args.mutator;
            if (args.damageModifierForTagModel is not null) model.damageModifierForTagModel = args.damageModifierForTagModel;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

            args.OnCreate(model);
            return model;
        }
    }
}
