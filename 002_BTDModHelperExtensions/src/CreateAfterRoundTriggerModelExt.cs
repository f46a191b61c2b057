/*
 * Builds an AfterRoundTriggerModel. round, everyNthRound and the two flags go to the constructor,
 * saveId is assigned afterwards, and OnCreate runs on the result.
 */
using Il2CppAssets.Scripts.Models.Map.Triggers;

namespace BTD_Mod_Helper.Extensions;

// Generated

public static class CreateAfterRoundTriggerModelExt
{
    public static AfterRoundTriggerModel Create() => new Args();

    public static AfterRoundTriggerModel Create(Args args) => args;

    public class Args : ModelArgs<AfterRoundTriggerModel>
    {
        public int round { get; set; } = 0;
        public int everyNthRound { get; set; } = 0;
        public bool usePrimeNumbers { get; set; } = false;
        public bool triggerOnceIfRoundMissed { get; set; } = false;
        public string saveId { get; set; } = "";

        public static implicit operator AfterRoundTriggerModel(Args args)
        {
            var model = new AfterRoundTriggerModel(args.name, args.round, args.everyNthRound, args.usePrimeNumbers, args.triggerOnceIfRoundMissed);

            // Because "" is not null, the default saveId passes this check and is written to the
            // model; only null skips it.
            if (args.saveId != default) model.saveId = args.saveId;

            args.OnCreate(model);
            return model;
        }
    }
}
