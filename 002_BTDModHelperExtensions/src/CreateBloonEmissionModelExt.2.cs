/*
 * Builds a BloonEmissionModel from an Args bag. The constructor receives name, time, bloon, the
 * boss flag and the tower set immunity. emissionIndex is written afterwards only when nonzero, and
 * OnCreate runs last.
 */
using Il2CppAssets.Scripts.Models.Rounds;
using Il2CppAssets.Scripts.Models.TowerSets;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonEmissionModelExt
{
    public class Args : ModelArgs<BloonEmissionModel>
    {
        public string bloon { get; set; } = null;
        /// <summary>
        /// time is the one property here with a nonzero default, 30.
        /// </summary>
        public float time { get; set; } = 30;
        public int emissionIndex { get; set; } = 0;
        public bool isCustomBossEmission { get; set; } = false;
        public TowerSet towerSetImmunity { get; set; } = 0;

        public static implicit operator BloonEmissionModel(Args args)
        {
            // time is passed before bloon, the reverse of the property order above.
            BloonEmissionModel model = new BloonEmissionModel(
                args.name,
                args.time,
                args.bloon!,
                args.isCustomBossEmission,
                args.towerSetImmunity);
            if (args.emissionIndex is not 0) model.emissionIndex = args.emissionIndex;
            args.OnCreate(model);
            return model;
        }
    }

    public static BloonEmissionModel Create() => new Args();
    public static BloonEmissionModel Create(Args args) => args;
}
