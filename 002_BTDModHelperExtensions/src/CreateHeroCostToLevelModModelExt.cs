/*
 * Builds a HeroCostToLevelModModel from a name and a cost multiplier through the implicit
 * conversion from Args, then passes it to OnCreate.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHeroCostToLevelModModelExt
{
    public static HeroCostToLevelModModel Create() => new Args();

    public static HeroCostToLevelModModel Create(Args args) => args;

    public class Args : ModelArgs<HeroCostToLevelModModel>
    {
        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float costMultiplier { get; set; } = 0;

        public static implicit operator HeroCostToLevelModModel(Args args)
        {
            // With no arguments the multiplier passed in is 0.
            var model = new HeroCostToLevelModModel(args.name, args.costMultiplier);
            args.OnCreate(model);
            return model;
        }
    }
}
