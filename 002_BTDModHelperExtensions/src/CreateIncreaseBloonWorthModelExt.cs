/*
 * Builds an IncreaseBloonWorthModel by passing ten settings to its constructor, including a
 * filter, a properties-to-remove flag set and a BloonWorthMutator. durationFrames and
 * collisionPass are then applied only when nonzero, and OnCreate runs last. Both Create overloads
 * go through the implicit conversion in Args.
 */
using Il2CppAssets.Scripts.Models.Towers.Filters;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2Cpp;
namespace BTD_Mod_Helper.Extensions;

public static class CreateIncreaseBloonWorthModelExt
{
    public static IncreaseBloonWorthModel Create() => new Args();

    public static IncreaseBloonWorthModel Create(Args args) => args;

    public class Args : ModelArgs<IncreaseBloonWorthModel>
    {
        public static implicit operator IncreaseBloonWorthModel(Args args)
        {
            // The argument order differs from the property order below; for example, overlayType
            // comes before duration here, so edits must follow the constructor signature.
            var model = new IncreaseBloonWorthModel(args.name, args.mutatorId, args.cash, args.cashMultiplier, args.filter, args.charges, args.overlayType, args.duration, args.bloonPropertiesToRemove, args._mutator);
            // A zero frame count keeps the constructor's value, while durationFrames = 60 sets the
            // model to 60 whatever duration was.
            if (args.durationFrames != 0)
                model.durationFrames = args.durationFrames;
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }

        public string mutatorId { get; set; } = "";

        public float cash { get; set; } = 0f;

        public float cashMultiplier { get; set; } = 0f;

        public FilterModel filter { get; set; } = null!;

        public int charges { get; set; } = 0;

        public BloonProperties bloonPropertiesToRemove { get; set; } = (BloonProperties)0;

        public float duration { get; set; } = 0f;

        public int durationFrames { get; set; } = 0;

        /// <summary>
        /// Defaults to null and goes to the constructor as the last argument unless assigned.
        /// </summary>
        public IncreaseBloonWorthModel.BloonWorthMutator _mutator { get; set; } = null!;

        public string overlayType { get; set; } = "";

        public int collisionPass { get; set; } = 0;
    }
}
