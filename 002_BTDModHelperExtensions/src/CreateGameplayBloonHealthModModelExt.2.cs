/*
 * Builds a BloonHealthModModel from multiplier and addition, optionally sets targets, and then
 * hands the model to OnCreate.
 */
using Il2Cpp;
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGameplayBloonHealthModModelExt
{
    public static BloonHealthModModel Create() => new Args();
    public static BloonHealthModModel Create(Args args) => args;


    public class Args : ModelArgs<BloonHealthModModel>
    {
        public float multiplier { get; set; } = 0;
        public float addition { get; set; } = 0;
        public string targets { get; set; } = "";
           
        public static implicit operator BloonHealthModModel(Args args)
        {
            var model = new BloonHealthModModel(args.name, args.multiplier, args.addition);
            // targets defaults to an empty string, which passes this check, so it is written
            // unless the caller sets it to null.
            if (args.targets != null) model.targets = args.targets;
            args.OnCreate(model);
            return model;
        }
    }
}
