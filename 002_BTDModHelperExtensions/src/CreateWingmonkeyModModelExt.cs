/*
 * Builds a WingmonkeyModModel from a settable argument object. Args holds the values, and its
 * implicit conversion passes name and wingmonkeyPatternModel to the model's constructor, hands the
 * new model to OnCreate and returns it. Both Create overloads return through that conversion.
 */
using BTD_Mod_Helper.Api.Helpers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for WingmonkeyModModel
/// </summary>
public static class CreateWingmonkeyModModelExt
{
    /// <summary>
    /// With no arguments every Args value stays at its initializer, so the pattern model passed to
    /// the constructor is null.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Mods.WingmonkeyModModel Create()
    {
        return new CreateWingmonkeyModModelExt.Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Mods.WingmonkeyModModel Create(CreateWingmonkeyModModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Mods.WingmonkeyModModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Mods.WingmonkeyModModel(Args args)
        {
            var instance = new Il2CppAssets.Scripts.Models.Towers.Mods.WingmonkeyModModel(
                args.name,
                args.wingmonkeyPatternModel);

            args.OnCreate(instance);
            return instance;
        }

        /// <summary>
        /// default: new()
        /// </summary>
        public Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.WingmonkeyPatternModel wingmonkeyPatternModel { get; set; } = null;
    }
}
