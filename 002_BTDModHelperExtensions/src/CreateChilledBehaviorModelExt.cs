/*
 * Builds a ChilledBehaviorModel whose constructor receives the inherited name, tower, a literal 0,
 * slowDuration, affectMoab and stage. duration is assigned afterwards only when it is nonzero, and
 * OnCreate runs last.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateChilledBehaviorModelExt
{
    public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.ChilledBehaviorModel Create()
    {
        return new Args();
    }

    public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.ChilledBehaviorModel Create(this Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Bloons.Behaviors.ChilledBehaviorModel>
    {
        /// <summary>
        /// Has no initializer, so unless the caller sets it, it holds ObjectId's default value when
        /// passed to the constructor.
        /// </summary>
        public Il2CppAssets.Scripts.ObjectId tower { get; set; }

        public static implicit operator Il2CppAssets.Scripts.Models.Bloons.Behaviors.ChilledBehaviorModel(Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Bloons.Behaviors.ChilledBehaviorModel(args.name, args.tower, 0,
                args.slowDuration, args.affectMoab, args.stage);
            // A duration of 0 leaves the model as the constructor set it, while 2.5 would set
            // duration to 2.5.
            if (args.duration != 0) model.duration = args.duration;
            args.OnCreate(model);
            return model;
        }

        public float duration { get; set; } = 0;

        public float slowDuration { get; set; } = 0;

        public int stage { get; set; } = 0;

        public bool affectMoab { get; set; } = false;
    }
}
