using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

// ReSharper disable once CheckNamespace
namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnParentOnAttackModelExt
{
    /// <summary>
    /// Create a <see cref="CreateEffectOnParentOnAttackModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnParentOnAttackModel Create() =>
        new Args();
    
    /// <summary>
    /// Create a <see cref="CreateEffectOnParentOnAttackModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnParentOnAttackModel Create(Args args) =>
        args;

    /// <inheritdoc cref="CreateEffectOnParentOnAttackModel"/>
    public class Args : ModelArgs<CreateEffectOnParentOnAttackModel>
    {
        public EffectModel effectModel { get; set; } = null;

        public EffectModel exitEffectModel { get; set; } = null;

        public bool cancelIfTowerHidden { get; set; } = false;


        public static implicit operator CreateEffectOnParentOnAttackModel(Args args)
        {
            // Both effect models default to null and are passed as they are. cancelIfTowerHidden
            // defaults to false.
            var model = new CreateEffectOnParentOnAttackModel(args.name,
                args.effectModel,
                args.exitEffectModel,
                args.cancelIfTowerHidden);

            // OnCreate runs after construction so it can adjust either effect.
            args.OnCreate(model);

            return model;
        }
    }
}
