/*
 * Builds a SpiritTowerSupportModel from nothing but the inherited name, then passes it to OnCreate
 * before returning it.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpiritTowerSupportModelExt
{
    public static SpiritTowerSupportModel Create() => new CreateSpiritTowerSupportModelExt.Args();
    public static SpiritTowerSupportModel Create(CreateSpiritTowerSupportModelExt.Args args) => args;

    public class Args : ModelArgs<SpiritTowerSupportModel>
    {
        /// <summary>
        /// Args has no settings of its own, so Create() and Create(args) differ only in what the
        /// caller set on the members Args inherits.
        /// </summary>
        public static implicit operator SpiritTowerSupportModel(CreateSpiritTowerSupportModelExt.Args args)
        {
            SpiritTowerSupportModel spirittowersupportmodel = new SpiritTowerSupportModel(args.name);
            args.OnCreate(spirittowersupportmodel);
            
            return spirittowersupportmodel;
        }
    }
}
