/*
 * Builds a HideAbilityModel from Args. The implicit conversion passes name and hideAbility to the
 * constructor and then runs OnCreate; Create() does this with hideAbility false.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHideAbilityModelExt
{
    public static HideAbilityModel Create()
    {
        return new Args();
    }
        
    public static HideAbilityModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<HideAbilityModel>
    {
            
        public bool hideAbility { get; set; } = false;
            
        public static implicit operator HideAbilityModel(Args args)
        {
            var model = new HideAbilityModel(
                args.name,
                args.hideAbility
            );
            args.OnCreate(model);
            return model;
        }
    }
}
