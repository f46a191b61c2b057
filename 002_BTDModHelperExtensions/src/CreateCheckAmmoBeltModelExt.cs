/*
 * Builds a CheckAmmoBeltModel by passing fireRate to the constructor, then optionally overriding
 * fireRateFrames, and finally running OnCreate on the model.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCheckAmmoBeltModelExt
{
    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckAmmoBeltModel Create()
    {
        return new Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckAmmoBeltModel Create(this Args args)
    {
        return args;
    }

    public class Args
        : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckAmmoBeltModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckAmmoBeltModel(
            Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckAmmoBeltModel(args.name,
                args.fireRate);
            // A fireRateFrames of 0 cannot be applied this way, because 0 is treated as unset. Any
            // other value, such as 20, replaces the constructor's value.
            if (args.fireRateFrames != default) model.fireRateFrames = args.fireRateFrames;
            args.OnCreate(model);
            return model;
        }

        public float fireRate { get; set; } = 0;

        public int fireRateFrames { get; set; } = 0;
    }
}
