/*
 * Creates a LeakDamageMultiplierModel from Args, passing multiplier, mutationID, duration and
 * filterModel to the constructor and then applying durationFrames and mutator only when set.
 * OnCreate runs last, after every override.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Filters;

namespace BTD_Mod_Helper.Extensions;

public static class CreateLeakDamageMultiplierModelExt
{
    public static LeakDamageMultiplierModel Create() => new Args();

    public static LeakDamageMultiplierModel Create(Args args) => args;

    public class Args : ModelArgs<LeakDamageMultiplierModel>
    {
        public float multiplier { get; set; } = 0f;
        public string mutationID { get; set; } = "";
        public FilterModel filterModel { get; set; } = null;
        public float duration { get; set; } = 0f;
        public int durationFrames { get; set; } = 0;
        public LeakDamageMultiplierModel.LeakDamageMutator mutator { get; set; } = null;

        public static implicit operator LeakDamageMultiplierModel(Args args)
        {
            // The constructor takes duration before filterModel, unlike the property order, so
            // arguments must follow the constructor signature rather than the declarations.
            var model = new LeakDamageMultiplierModel(args.name, args.multiplier,
                args.mutationID, args.duration, args.filterModel);

            // A durationFrames of 0 or a null mutator keeps the constructor's value.
            if (args.durationFrames != 0) model.durationFrames = args.durationFrames;
            if (args.mutator != null) model.mutator = args.mutator;

            args.OnCreate(model);

            return model;
        }
    }
}
