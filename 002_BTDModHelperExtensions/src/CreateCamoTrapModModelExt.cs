/*
 * Builds a CamoTrapModModel: Args carries the name and pierceIncrease, both passed straight to the
 * constructor, and the model goes through OnCreate before either Create overload returns it.
 */
using Il2CppAssets.Scripts.Models.Powers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCamoTrapModModelExt
{
    public class Args : ModelArgs<CamoTrapModModel>
    {
        public float pierceIncrease { get; set; } = 0f;

        public static implicit operator CamoTrapModModel(Args args)
        {
            var newModel = new CamoTrapModModel(args.name, args.pierceIncrease);
            args.OnCreate(newModel);
            return newModel;
        }
    }

    public static CamoTrapModModel Create() => new Args();
    public static CamoTrapModModel Create(Args args) => args;
}
