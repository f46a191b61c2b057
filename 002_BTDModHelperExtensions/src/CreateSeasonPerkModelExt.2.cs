/*
 * Builds a SeasonPerkModel whose constructor takes title, description, icon and modModel but
 * neither idx nor name. Those two are assigned afterwards, before OnCreate receives the model.
 */
using Il2CppAssets.Scripts.Data.SocialSeasons;
using Il2CppAssets.Scripts.Models;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppSystem.Linq.Expressions;
namespace BTD_Mod_Helper.Extensions;
public static class CreateSeasonPerkModelExt
{
    public static SeasonPerkModel Create() => new Args();

    public static SeasonPerkModel Create(Args args) => args;

    public class Args : ModelArgs<SeasonPerkModel>
    {
        public int idx { get; set; } = 0;
        public string title { get; set; } = "";
        public string description { get; set; } = "";
        public SpriteReference icon { get; set; } = new() { guidRef = "" };
        public ModModel modModel { get; set; } = null!;

        public static implicit operator SeasonPerkModel(Args args)
        {
            var model = new SeasonPerkModel(
                args.title,
                args.description,
                args.icon,
                args.modModel);
            // idx is applied only when non-zero, so index 0 keeps the constructor's value, while
            // name is applied whenever it is not null.
            if (args.idx != 0)
                model.idx = args.idx;
            if (args.name != null)
                model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
