/*
 * Builds a UseTowerRangeModel, which takes nothing but a name. Create() wraps a default Args and
 * Create(Args) returns the given Args. Both rely on the implicit operator to construct the model,
 * so each call or conversion produces a new instance.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateUseTowerRangeModelExt
{
    /// <summary>
    /// Creates a UseTowerRangeModel (Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.UseTowerRangeModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.UseTowerRangeModel
        Create()
    {
        return new Args();
    }

    /// <summary>
    /// Creates a UseTowerRangeModel (Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.UseTowerRangeModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.UseTowerRangeModel
        Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Adds no settings of its own. The name comes from ModelArgs and is the only value the model
    /// constructor receives.
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.UseTowerRangeModel>
    {
        public static implicit operator
            Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.UseTowerRangeModel(Args args)
        {
            var model =
                new Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.UseTowerRangeModel(args.name);

            args.OnCreate(model);

            return model;
        }
    }
};
