/*
 * Builds an AddBuffIconModModel from a name plus buff localization and icon names. Both Create
 * overloads go through the implicit operator, which passes those values to the constructor and
 * calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddBuffIconModModelExt
{
    public static AddBuffIconModModel Create()
    {
        return new Args();
    }

    public static AddBuffIconModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<AddBuffIconModModel>
    {
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";

        public static implicit operator AddBuffIconModModel(Args args)
        {
            var obj = new AddBuffIconModModel(args.name, args.buffLocsName, args.buffIconName);
            args.OnCreate(obj);
            return obj;
        }
    }
}
