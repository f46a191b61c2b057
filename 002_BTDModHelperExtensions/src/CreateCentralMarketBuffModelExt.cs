/*
 * Builds a CentralMarketBuffModel from Args. Six values go to the constructor, then maxStackSize
 * and isGlobalRange are written onto the model, and OnCreate runs last on the result. Create()
 * with no arguments converts a fresh Args, so the model is built entirely from the defaults below.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCentralMarketBuffModelExt
{
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.CentralMarketBuffModel Create()
    {
        return new Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.CentralMarketBuffModel Create(this Args args)
    {
        return args;
    }

    public class Args
        : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.CentralMarketBuffModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.CentralMarketBuffModel(
            Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Towers.Behaviors.CentralMarketBuffModel(args.name,
                args.multiplier, args.mutatorId, args.buffLocsName, args.buffIconName, args.maxStackCount);
            // Only a nonzero value is applied, so 0 keeps the constructor's maxStackSize, while 5
            // sets it to 5.
            if (args.maxStackSize != default) model.maxStackSize = args.maxStackSize;
            // Only true is copied, so leaving this false never overrides the constructor's value.
            if (args.isGlobalRange) model.isGlobalRange = args.isGlobalRange;
            args.OnCreate(model);
            return model;
        }

        public float multiplier { get; set; } = 0;

        public string mutatorId { get; set; } = "";

        public int maxStackCount { get; set; } = 0;

        public string buffLocsName { get; set; } = "";

        public string buffIconName { get; set; } = "";

        public int maxStackSize { get; set; } = 0;

        public bool isGlobalRange { get; set; } = false;
    }
}
