using Il2CppAssets.Scripts.Models.GeraldoItems;
using Il2CppNinjaKiwi.Common.ResourceUtils;

// ReSharper disable once CheckNamespace
namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnGeraldoItemModelExt
{
    /// <summary>
    /// Create a <see cref="CreateEffectOnGeraldoItemModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnGeraldoItemModel Create() =>
        new Args();
    
    /// <summary>
    /// Create a <see cref="CreateEffectOnGeraldoItemModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnGeraldoItemModel Create(Args args) =>
        args;

    /// <inheritdoc cref="CreateEffectOnGeraldoItemModel"/>
    public class Args : ModelArgs<CreateEffectOnGeraldoItemModel>
    {
        /// <summary>
        /// The default is an object with an empty guidRef, so the constructor never receives null.
        /// </summary>
        public PrefabReference effectId { get; set; } = new()
        {
            guidRef = ""
        };

        public float lifespan { get; set; } = 0f;

        public bool fullScreen { get; set; } = false;

        public bool useCenterPosition { get; set; } = false;


        public static implicit operator CreateEffectOnGeraldoItemModel(Args args)
        {
            // Arguments follow the constructor order. fullScreen and useCenterPosition default to
            // false, and lifespan defaults to 0f.
            var model = new CreateEffectOnGeraldoItemModel(args.name,
                args.effectId,
                args.lifespan,
                args.fullScreen,
                args.useCenterPosition);

            // OnCreate runs last on the built model.
            args.OnCreate(model);

            return model;
        }
    }
}
