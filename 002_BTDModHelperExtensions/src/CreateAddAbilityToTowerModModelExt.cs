/*
 * Builds an AddAbilityToTowerModModel from an Args object that holds name and an abilityModel,
 * through the implicit conversion that both Create overloads use. The model is passed to OnCreate
 * before it is returned. Each conversion builds a new instance.
 */
#nullable enable
using System.Runtime.CompilerServices;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities;
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions for <see cref="AddAbilityToTowerModModel"/>
/// </summary>
public static class CreateAddAbilityToTowerModModelExt
{
    /// <summary>
    /// Creates a new <see cref="AddAbilityToTowerModModel"/> using <see cref="Args"/>
    /// </summary>
    public static AddAbilityToTowerModModel Create() => new Args();

    /// <summary>
    /// Creates a new <see cref="AddAbilityToTowerModModel"/> using <see cref="Args"/>
    /// </summary>
    public static AddAbilityToTowerModModel Create(Args args) => args;

    /// <summary>
    /// Args for CreateAddAbilityToTowerModModel
    /// </summary>
    public class Args : ModelArgs<AddAbilityToTowerModModel>
    {
        public static implicit operator AddAbilityToTowerModModel(Args args)
        {
            // abilityModel defaults to null and is passed as is when not set, and there are no
            // optional assignments after construction.
            var model = new AddAbilityToTowerModModel(args.name, args.abilityModel);
            args.OnCreate(model);
            return model;
        }

        /// <summary />
        public AbilityModel abilityModel { get; set; } = null!;
    }
}
