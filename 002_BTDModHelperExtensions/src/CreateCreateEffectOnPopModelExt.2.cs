using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Effects;

// ReSharper disable once CheckNamespace
namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnPopModelExt
{
    /// <summary>
    /// Create a <see cref="CreateEffectOnPopModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnPopModel Create() =>
        new Args();
    
    /// <summary>
    /// Create a <see cref="CreateEffectOnPopModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnPopModel Create(Args args) =>
        args;

    /// <inheritdoc cref="CreateEffectOnPopModel"/>
    public class Args : ModelArgs<CreateEffectOnPopModel>
    {
        public EffectModel effectModel { get; set; } = null;

        public bool ignoreSameFrameDegrade { get; set; } = false;

        /// <summary>
        /// The default is a new ObjectId rather than a specific tower, so the constructor always
        /// receives a value.
        /// </summary>
        public ObjectId tower { get; set; } = new();


        public static implicit operator CreateEffectOnPopModel(Args args)
        {
            // Arguments follow the constructor order. ignoreSameFrameDegrade defaults to false.
            var model = new CreateEffectOnPopModel(args.name,
                args.effectModel,
                args.ignoreSameFrameDegrade,
                args.tower);

            // OnCreate runs after construction.
            args.OnCreate(model);

            return model;
        }
    }
}
