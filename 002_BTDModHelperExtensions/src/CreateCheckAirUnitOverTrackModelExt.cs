/*
 * Builds a CheckAirUnitOverTrackModel. futureTime is passed to the constructor, futureTimeFrames
 * is written onto the model afterwards only when it is nonzero, and OnCreate then runs on the
 * result.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCheckAirUnitOverTrackModelExt
{
    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckAirUnitOverTrackModel Create()
    {
        return new Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckAirUnitOverTrackModel Create(this Args args)
    {
        return args;
    }

    public class Args
        : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckAirUnitOverTrackModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors
            .CheckAirUnitOverTrackModel(Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckAirUnitOverTrackModel(args.name,
                args.futureTime);
            // If futureTimeFrames is left at 0, the model keeps the value the constructor gave it;
            // setting 12 overwrites it with 12.
            if (args.futureTimeFrames != default) model.futureTimeFrames = args.futureTimeFrames;
            args.OnCreate(model);
            return model;
        }

        public float futureTime { get; set; } = 0;

        public int futureTimeFrames { get; set; } = 0;
    }
}
