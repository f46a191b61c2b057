/*
 * Builds a RoundBasedAttackSpeedModel by passing the name, maxWeaponAttackSpeed and
 * bonusAttackSpeedPerRoundPercent to the constructor, then calling OnCreate. Both numbers default
 * to 0, so Create() with no argument builds the model from those zero values.
 */
using BTD_Mod_Helper.Api.Internal;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRoundBasedAttackSpeedModelExt
{
    public static RoundBasedAttackSpeedModel Create()
    {
        return new Args();
    }
    
    public static RoundBasedAttackSpeedModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<RoundBasedAttackSpeedModel>
    {
        public float maxWeaponAttackSpeed { get; set; } = 0;
        
        public float bonusAttackSpeedPerRoundPercent { get; set; } = 0;

        public static implicit operator RoundBasedAttackSpeedModel(Args args)
        {
            var returnedModel = new RoundBasedAttackSpeedModel(args.name, args.maxWeaponAttackSpeed, args.bonusAttackSpeedPerRoundPercent);

            args.OnCreate(returnedModel);
            return returnedModel;
        }
    }
}
