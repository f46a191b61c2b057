/*
 * Builds a CheckIsOverTrackModel from only the inherited name, since Args declares no further
 * properties. Each Create call converts an Args into a newly constructed model and runs OnCreate
 * on it before returning it.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCheckIsOverTrackModelExt
{
    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckIsOverTrackModel Create()
    {
        return new Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckIsOverTrackModel Create(this Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckIsOverTrackModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckIsOverTrackModel(
            Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckIsOverTrackModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
