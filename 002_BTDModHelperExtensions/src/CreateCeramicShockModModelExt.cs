/*
 * Builds a CeramicShockModModel by passing the inherited name and slowModelToUse to its
 * constructor, then running OnCreate. Both Create overloads go through the same implicit
 * conversion, so every call makes a new model.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCeramicShockModModelExt
{
    public static Il2CppAssets.Scripts.Models.Towers.Mods.CeramicShockModModel Create()
    {
        return new Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Mods.CeramicShockModModel Create(this Args args)
    {
        return args;
    }

    public class Args
        : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Mods.CeramicShockModModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Mods.CeramicShockModModel(Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Towers.Mods.CeramicShockModModel(args.name,
                args.slowModelToUse);
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// Defaults to null and is passed to the constructor unchanged when the caller does not set
        /// it.
        /// </summary>
        public Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.SlowForBloonModel slowModelToUse { get; set; } =
            null;
    }
}
