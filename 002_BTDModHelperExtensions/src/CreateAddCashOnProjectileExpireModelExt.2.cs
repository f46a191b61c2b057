using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// A ModelExt class to use when creating the model, allowing you to use auto-complete to see what variables you may want to set
/// </summary>
public static class CreateAddCashOnProjectileExpireModelExt
{
    /// <summary>
    /// Creates the model, just like you would with 'new AddCashOnProjectileExpireModel'
    /// </summary>
    public static AddCashOnProjectileExpireModel Create() => new Args();
    
    /// <summary>
    /// Creates the model, just like you would with 'new AddCashOnProjectileExpireModel'
    /// </summary>
    /// <param name="args">Arguments (Variables) to set in the model</param>
    public static AddCashOnProjectileExpireModel Create(Args args) => args;
    
    /// <summary>
    /// An argument class for creating a model, allowing you to set variable initially
    /// </summary>
    public class Args : ModelArgs<AddCashOnProjectileExpireModel>
    {
        /// <summary>
        /// Perform an implicit conversion, so there's not an unnecessary .Create call
        /// </summary>
        public static implicit operator AddCashOnProjectileExpireModel(Args args)
        {
            // textAssetId defaults to a PrefabReference with an empty guidRef, never null, so the
            // constructor always gets a reference object.
            AddCashOnProjectileExpireModel model = new AddCashOnProjectileExpireModel(args.name, args.cashToAdd, args.textAssetId, args.textLifeSpan);
            // Zero is treated as unset, so collisionPass only changes when a non-zero value is
            // given.
            if (args.collisionPass != default)
            {
                model.collisionPass = args.collisionPass;
            }
            // The hook runs last and sees collisionPass already applied.
            args.OnCreate(model);
            return model;
        }
        /// <summary>
        /// The amount of cash to add on the expiration of this
        /// </summary>
        public int cashToAdd { get; set; } = default;
        /// <summary>
        /// The asset id of the simulation visual effect that will be spawned when the cash is added
        /// </summary>
        public PrefabReference textAssetId { get; set; } = new()
        {
            guidRef = ""
        };
        /// <summary>
        /// The time in seconds the effect will exist
        /// </summary>
        public float textLifeSpan { get; set; } = default;
        /// <summary>
        /// Not used
        /// </summary>
        public int collisionPass { get; set; } = default;
    }
}
