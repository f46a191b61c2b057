/*
 * Turns an Args into an ApplyTowerSetImmunityModel. The four values go straight to the constructor
 * and the OnCreate hook runs before the model is returned. No fields are assigned after
 * construction.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors.Actions;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateApplyTowerSetImmunityModelExt
{
    // Constructors
    public static ApplyTowerSetImmunityModel Create() => new CreateApplyTowerSetImmunityModelExt.Args();
    
    public static ApplyTowerSetImmunityModel Create(Args args) => args;
    
    public class Args : ModelArgs<ApplyTowerSetImmunityModel>
    {
        public string id { get; set; } = "";
        public ApplyTowerSetImmunityModel.TowerTypeImmunity[] immunities { get; set; } = null;
        public string actionId { get; set; } = "";
        
        public static implicit operator ApplyTowerSetImmunityModel(Args args)
        {
            // The constructor takes actionId before id, which is the reverse of the property
            // order. Swapping these two lines would exchange the two strings without any error.
            var result = new ApplyTowerSetImmunityModel(
                args.name,
                args.actionId,
                args.id,
                args.immunities
            );

            args.OnCreate(result);
            return result;
        }
    }
}
