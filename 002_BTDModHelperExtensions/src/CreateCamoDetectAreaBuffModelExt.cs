/*
 * Builds a CamoDetectAreaBuffModel from Args: the implicit conversion passes mutatorId, priority,
 * the buff indicator and tower-set filter to the constructor, sets the mutator object only when
 * non-null, and calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.TowerSets;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCamoDetectAreaBuffModelExt
{
    public class Args : ModelArgs<CamoDetectAreaBuffModel>
    {
        public CamoDetectAreaBuffModel.AreaTowerCamoDetectMutator mutator { get; set; } = null;
        public string mutatorId { get; set; } = "";
        public int priority { get; set; } = 0;
        public BuffIndicatorModel buffIndicatorModel { get; set; } = null;
        public TowerSet[] filterInTowerSets { get; set; } = null;

        public static implicit operator CamoDetectAreaBuffModel(Args args)
        {
            // TowerSet values go into an Il2CppStructArray rather than a reference array;
            // mutatorId is a string and separate from the mutator object set below.
            var newModel = new CamoDetectAreaBuffModel(args.name, args.mutatorId, args.priority, args.buffIndicatorModel, (Il2CppStructArray<TowerSet>) args.filterInTowerSets);
            if (args.mutator != null) newModel.mutator = args.mutator;
            args.OnCreate(newModel);
            return newModel;
        }
    }

    public static CamoDetectAreaBuffModel Create() => new Args();
    public static CamoDetectAreaBuffModel Create(Args args) => args;
}
