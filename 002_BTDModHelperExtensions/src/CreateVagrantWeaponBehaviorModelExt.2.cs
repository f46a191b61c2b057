/*
 * Builds a VagrantWeaponBehaviorModel. Four float tuning values and two localization strings go to
 * the constructor, then buffDisplay and _mutator are copied onto the result, and OnCreate runs
 * last. Both Create overloads reach this code through the implicit conversion.
 */
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

#nullable disable
public static class CreateVagrantWeaponBehaviorModelExt
{
    public static VagrantWeaponBehaviorModel Create() => new CreateVagrantWeaponBehaviorModelExt.Args();
    public static VagrantWeaponBehaviorModel Create(CreateVagrantWeaponBehaviorModelExt.Args args) => args;
    public class Args : ModelArgs<VagrantWeaponBehaviorModel>
    {
        public static implicit operator VagrantWeaponBehaviorModel(Args args)
        {
            // The arguments are passed in this constructor order: name, noTowersRateBonus,
            // towerRangeBonusReduction, bloonInRangeAttackSpeedBuff, maxBloonAttackSpeedBuff,
            // buffLocsName, buffLocsFullName.
            var result = new VagrantWeaponBehaviorModel(
                args.name,
                args.noTowersRateBonus,
                args.towerRangeBonusReduction,
                args.bloonInRangeAttackSpeedBuff,
                args.maxBloonAttackSpeedBuff,
                args.buffLocsName,
                args.buffLocsFullName
                );
            
            // buffDisplay defaults to a new PrefabReference rather than null, so this copy runs
            // unless the caller sets it to null explicitly.
            if (args.buffDisplay != null) 
                result.buffDisplay = args.buffDisplay;
            
            // _mutator defaults to null, so it is copied only when the caller supplies one.
            if (args._mutator != null) 
                result._mutator = args._mutator;
            
            args.OnCreate(result);
            return result;
        }
        
        public float noTowersRateBonus { get; set; } = 0;
        
        public float towerRangeBonusReduction { get; set; } = 0;
        
        public float bloonInRangeAttackSpeedBuff { get; set; } = 0;
        
        public float maxBloonAttackSpeedBuff { get; set; } = 0;
        
        public PrefabReference buffDisplay { get; set; } = new()
        {
            guidRef = "",
        };
        
        public string buffLocsName { get; set; } = "";
        
        public string buffLocsFullName { get; set; } = "";
        
        public VagrantWeaponBehaviorModel.Mutator _mutator { get; set; } = null;
    }
}
