/*
 * Builds a CashbackZoneModel from named Args. The implicit conversion passes eight values to the
 * constructor, including baseIds as one string. It then copies baseIdsArray, maxStackSize and
 * isGlobalRange only when they are non-null, non-zero or true, and finally calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCashbackZoneModelExt
{
    public static CashbackZoneModel Create()
    {
        return new Args();
    }

    public static CashbackZoneModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CashbackZoneModel>
    {
        public float cashbackZoneMultiplier { get; set; } = 0;

        public float cashbackMaxPercent { get; set; } = 0;

        public string groupName { get; set; } = "";

        public int maxStacks { get; set; } = 0;

        public string baseIds { get; set; } = "";

        public string[] baseIdsArray { get; set; } = null!;

        public string buffLocsName { get; set; } = "";

        public string buffIconName { get; set; } = "";

        public int maxStackSize { get; set; } = 0;

        public bool isGlobalRange { get; set; } = false;

        public static implicit operator CashbackZoneModel(Args args)
        {
            // Here buffLocsName and buffIconName come before baseIds, unlike the property order.
            var model = new CashbackZoneModel(args.name, args.cashbackZoneMultiplier, args.cashbackMaxPercent,
                args.groupName, args.maxStacks, args.buffLocsName, args.buffIconName, args.baseIds);
            if (args.baseIdsArray != null!)
                model.baseIdsArray = args.baseIdsArray;
            // maxStackSize is separate from maxStacks, which goes to the constructor, and 0 means
            // unset.
            if (args.maxStackSize != 0) model.maxStackSize = args.maxStackSize;
            // Only true is applied; false leaves isGlobalRange as the constructor left it.
            if (args.isGlobalRange) model.isGlobalRange = args.isGlobalRange;
            args.OnCreate(model);
            return model;
        }
    }
}
