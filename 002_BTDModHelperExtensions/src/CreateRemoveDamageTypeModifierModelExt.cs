/*
 * Turns named, defaulted arguments into a RemoveDamageTypeModifierModel. Values the constructor
 * accepts are passed straight in. The others are written onto the finished model only when they
 * differ from their defaults, and OnCreate then sees the completed model.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRemoveDamageTypeModifierModelExt
{
    public static RemoveDamageTypeModifierModel Create() =>
        new Args();
    public static RemoveDamageTypeModifierModel Create(Args args) =>
        args;

    public class Args : ModelArgs<RemoveDamageTypeModifierModel>
    {
        public float lifespan { get; set; } = 0;
        public int lifespanFrames { get; set; } = 0;
        public int layers { get; set; } = 0;
        public string mutationId { get; set; } = "";
        public bool removeAll { get; set; } = false;
        public Il2Cpp.BloonProperties bloonPropertiesToRemove { get; set; } = 0;
        public RemoveDamageTypeModifierModel.RemoveDamageTypeModifierMutator _mutator { get; set; } = null;
        public int collisionPass { get; set; } = 0;

        /// <summary>
        /// The checks below compare against the defaults. So setting lifespanFrames or
        /// collisionPass to 0, or removeAll to false, leaves the constructor's value in place
        /// rather than overriding it.
        /// </summary>
        public static implicit operator RemoveDamageTypeModifierModel(Args args)
        {
            var model = new RemoveDamageTypeModifierModel(
                args.name,
                args.lifespan,
                args.mutationId,
                args.layers,
                args.bloonPropertiesToRemove,
                args._mutator
            );
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            if (args.removeAll) model.removeAll = args.removeAll;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

            args.OnCreate(model);
            return model;
        }
    }
}
