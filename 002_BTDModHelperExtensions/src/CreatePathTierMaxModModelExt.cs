/*
 * Builds a PathTierMaxModModel. The implicit conversion in Args passes name, path and tier to the
 * constructor unchanged and then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.TowerSets.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePathTierMaxModModelExt
{
    public static PathTierMaxModModel Create()
    {
        return new Args();
    }

    public static PathTierMaxModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<PathTierMaxModModel>
    {
        /// <inheritdoc cref="PathTierMaxModModel.path"/>
        public int path { get; set; } = 0;
        
        /// <inheritdoc cref="PathTierMaxModModel.tier"/>
        public int tier { get; set; } = 0;

        public static implicit operator PathTierMaxModModel(Args args)
        {
            // path and tier are both int and positional. Swapping them here would still compile,
            // and with path 1 and tier 3 the constructor would receive 3 as its path argument.
            var model = new PathTierMaxModModel(
                args.name,
                args.path,
                args.tier
            )
            {
                
            };
            args.OnCreate(model);
            return model;
        }
    }
}
