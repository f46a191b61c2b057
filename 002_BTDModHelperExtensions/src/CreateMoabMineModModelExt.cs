/*
 * Builds a MoabMineModModel from its name and two damage increases, regular and boss, both
 * defaulting to zero. Create() and Create(Args) both convert an Args through the implicit
 * operator, and OnCreate runs on the new model before it is returned.
 */
using Il2CppAssets.Scripts.Models.Powers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMoabMineModModelExt
{
    public static MoabMineModModel Create()
    {
        return new Args();
    }

    public static MoabMineModModel Create(Args args)
    {
        return args;
    }


    public class Args : ModelArgs<MoabMineModModel>
    {
        public float damageIncrease { get; set; } = 0;
        public float damageBossIncrease { get; set; } = 0;

        public static implicit operator MoabMineModModel(Args args)
        {
            var model = new MoabMineModModel(args.name,
                args.damageIncrease,
                args.damageBossIncrease);

            args.OnCreate(model);
            return model;
        }
    }
}
