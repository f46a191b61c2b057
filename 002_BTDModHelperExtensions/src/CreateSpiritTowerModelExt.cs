/*
 * Builds a SpiritTowerModel by passing the name, the level-up flag and the upgrade effect straight
 * to the constructor, then hands it to OnCreate. Every setting is used as given, with no default
 * values skipped.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpiritTowerModelExt
{
    public static SpiritTowerModel Create() => new CreateSpiritTowerModelExt.Args();
    public static SpiritTowerModel Create(CreateSpiritTowerModelExt.Args args) => args;

    public class Args : ModelArgs<SpiritTowerModel>
    {
        public bool playLevelUpEffect { get; set; } = false;

        /// <summary>
        /// A null effect is passed to the constructor as is.
        /// </summary>
        public EffectModel effectOnUpgrade { get; set; } = null;

        public static implicit operator SpiritTowerModel(CreateSpiritTowerModelExt.Args args)
        {
            SpiritTowerModel spirittowermodel = new SpiritTowerModel(
                args.name, 
                args.playLevelUpEffect, 
                args.effectOnUpgrade);

            args.OnCreate(spirittowermodel);

            return spirittowermodel;
        }
    }
}
