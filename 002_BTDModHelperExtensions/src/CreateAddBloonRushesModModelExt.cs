/*
 * Builds an AddBloonRushesModModel by passing the name and the bloon rush array to its
 * constructor, then calls OnCreate.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Data.Legends;
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddBloonRushesModModelExt
{
    public static AddBloonRushesModModel Create()
    {
        return new Args();
    }

    public static AddBloonRushesModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<AddBloonRushesModModel>
    {
        public FrontierBloonRushData[] bloonRushes { get; set; } = null!;

        public static implicit operator AddBloonRushesModModel(Args args)
        {
            // The array is converted to an Il2CppReferenceArray at the call, and it stays at its
            // null default if never set.
            var obj = new AddBloonRushesModModel(args.name, (Il2CppReferenceArray<FrontierBloonRushData>)args.bloonRushes);
            args.OnCreate(obj);
            return obj;
        }
    }
}
