/*
 * Builds a BloonscrapperAttackFilterModel from named Args. The two tag strings go to the
 * constructor. The two tag arrays are optional overrides, converted to Il2Cpp string arrays and
 * copied onto the model afterwards. Both Create overloads return an Args and rely on its implicit
 * conversion.
 */
using Il2CppAssets.Scripts.Models.Towers.Filters;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonscrapperAttackFilterModelExt
{
    public static BloonscrapperAttackFilterModel Create()
    {
        return new Args();
    }

    public static BloonscrapperAttackFilterModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonscrapperAttackFilterModel>
    {
        public string suctionIgnoreTags { get; set; } = "";

        public string[] suctionIgnoreTagsArray { get; set; } = null;

        public string closeDamageIgnoreTags { get; set; } = "";

        public string[] closeDamageIgnoreTagsArray { get; set; } = null;

        public static implicit operator BloonscrapperAttackFilterModel(Args args)
        {
            BloonscrapperAttackFilterModel model = new(args.name, args.suctionIgnoreTags, args.closeDamageIgnoreTags);
            // Null arrays are skipped, so whatever the constructor set for that array field stays
            // in place.
            if (args.suctionIgnoreTagsArray != null)
                model.suctionIgnoreTagsArray = (Il2CppStringArray)args.suctionIgnoreTagsArray;
            if (args.closeDamageIgnoreTagsArray != null)
                model.closeDamageIgnoreTagsArray = (Il2CppStringArray)args.closeDamageIgnoreTagsArray;

            args.OnCreate(model);
            return model;
        }
    }
}
