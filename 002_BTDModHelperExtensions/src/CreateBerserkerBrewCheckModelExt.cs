/*
 * Builds a BerserkerBrewCheckModel by passing a name, a maxCount and a mutationId to its
 * constructor, then calls the inherited OnCreate hook. Defaults give a maxCount of zero and an
 * empty mutationId.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBerserkerBrewCheckModelExt
{
    public static BerserkerBrewCheckModel Create() => new Args();

    public static BerserkerBrewCheckModel Create(Args args) => args;

    public class Args : ModelArgs<BerserkerBrewCheckModel>
    {
        public int maxCount { get; set; } = 0;
        public string mutationId { get; set; } = "";

        public static implicit operator BerserkerBrewCheckModel(Args args)
        {
            var berserkerBrewCheckModel = new BerserkerBrewCheckModel(
                args.name, args.maxCount, args.mutationId);
            args.OnCreate(berserkerBrewCheckModel);
            return berserkerBrewCheckModel;
        }
    }
}
