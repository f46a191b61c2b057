/*
 * Builds the view-all-tile-details contest modifier, which takes only a name. Args declares no
 * fields of its own, so the conversion just constructs the model, calls OnCreate and returns it.
 */
using Il2CppAssets.Scripts.Models.ContestedTerritory;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtViewAllTileDetailsModModelExt
{
    public static CtViewAllTileDetailsModModel Create() => new Args();
    public static CtViewAllTileDetailsModModel Create(Args args) => args;

    

    public class Args : ModelArgs<CtViewAllTileDetailsModModel>
    {
        public static implicit operator CtViewAllTileDetailsModModel(Args args)
        {
            var model = new CtViewAllTileDetailsModModel(args.name);
            args.OnCreate(model);
            return model;
        }

        
    }
}
