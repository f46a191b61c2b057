/*
 * Builds a CycleAreasActionModel from Args. The constructor takes name, areaNames, invert,
 * fromStartingRound and roundsPerRotate, in that order. saveId is written onto the model
 * afterwards, and OnCreate sees the result before it is returned.
 */
using Il2CppAssets.Scripts.Models.Map.Actions;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCycleAreasActionModelExt
{
    public static CycleAreasActionModel Create() =>
        new Args();

    public static CycleAreasActionModel Create(Args args) => args;

    public class Args : ModelArgs<CycleAreasActionModel>
    {
        /// <summary>
        /// Defaults to null, so a default Create() passes a null area list to the constructor.
        /// </summary>
        public string[] areaNames { get; set; } = null!;
        public bool invert { get; set; } = false;
        public bool fromStartingRound { get; set; } = false;
        public int roundsPerRotate { get; set; } = 0;
        public string saveId { get; set; } = "";

        public static implicit
            operator CycleAreasActionModel(Args args)
        {
            var model = new CycleAreasActionModel(args.name,
                args.areaNames,
                args.invert,
                args.fromStartingRound,
                args.roundsPerRotate);

            // The empty-string default passes this check, so saveId is overwritten unless the
            // caller explicitly sets it to null.
            if (args.saveId != null)
                model.saveId = args.saveId;

            args.OnCreate(model);
            return model;
        }
    }
}
