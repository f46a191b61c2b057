/*
 * Builds a TierFiveCountModModel from Args. Both Create overloads return Args as the model type,
 * which invokes the implicit conversion that calls the constructor and then OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTierFiveCountModModelExt
{
    public static TierFiveCountModModel Create()
    {
        return new Args();
    }

    public static TierFiveCountModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<TierFiveCountModModel>
    {
        public string towerBaseId { get; set; } = "";

        /// <summary>
        /// Path and tier default to 0 and pass straight to the constructor with no range check
        /// here.
        /// </summary>
        public int path { get; set; } = 0;

        public int tier { get; set; } = 0;

        public int maxCountAdditive { get; set; } = 0;

        public static implicit operator TierFiveCountModModel(Args args)
        {
            var model = new TierFiveCountModModel(args.name, args.towerBaseId, args.path, args.tier,
                args.maxCountAdditive);

            args.OnCreate(model);
            return model;
        }
    }
}
