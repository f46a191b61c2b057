/*
 * Builds an AddBonusDegreeToPlacedParagonModel from a bonus degree count, placement flags, tower
 * type ids and tower sets. The single towerSet value is not a constructor argument. It is assigned
 * afterwards only when non-default, and then OnCreate runs.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppAssets.Scripts.Models.TowerSets;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddBonusDegreeToPlacedParagonModelExt
{
    public static AddBonusDegreeToPlacedParagonModel Create()
    {
        return new Args();
    }

    public static AddBonusDegreeToPlacedParagonModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<AddBonusDegreeToPlacedParagonModel>
    {
        public int bonusDegrees { get; set; } = 0;
        public bool firstPlaced { get; set; } = false;
        public bool perPlayer { get; set; } = false;
        public string[] towerTypes { get; set; } = null!;
        public bool inverseTowerTypes { get; set; } = false;
        public TowerSet[] towerSets { get; set; } = null!;
        public TowerSet towerSet { get; set; } = default;
        public bool inverseTowerSets { get; set; } = false;

        public static implicit operator AddBonusDegreeToPlacedParagonModel(Args args)
        {
            // towerTypes becomes an Il2CppStringArray and towerSets an Il2CppStructArray, since
            // TowerSet is a value type.
            var obj = new AddBonusDegreeToPlacedParagonModel(args.name, args.bonusDegrees, args.firstPlaced, args.perPlayer, (Il2CppStringArray)args.towerTypes, args.inverseTowerTypes, (Il2CppStructArray<TowerSet>)args.towerSets, args.inverseTowerSets);
            // Comparing with 0 works because towerSet is an enum. The default member is skipped,
            // so it cannot be chosen explicitly.
            if (args.towerSet != 0)
            {
                obj.towerSet = args.towerSet;
            }
            args.OnCreate(obj);
            return obj;
        }
    }
}
