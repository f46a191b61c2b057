/*
 * Builds an EnduranceRaceModeModel from a time limit in seconds, then applies the name and runs
 * OnCreate on the result.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateEnduranceRaceModeModelExt
{
    public static EnduranceRaceModeModel Create() => new Args();

    public static EnduranceRaceModeModel Create(Args args) =>
        (EnduranceRaceModeModel)args;

    public class Args : ModelArgs<EnduranceRaceModeModel>
    {
        public int timeInSeconds { get; set; } = default!;

        public static implicit operator EnduranceRaceModeModel(Args args)
        {
            var model = new EnduranceRaceModeModel(args.timeInSeconds);
            // The constructor takes no name, so the name is assigned here afterward, and only when
            // it is not null.
            if (args.name != default!) model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
