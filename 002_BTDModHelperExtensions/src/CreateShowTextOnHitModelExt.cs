/*
 * Builds a ShowTextOnHitModel projectile behavior from a prefab reference, a lifespan, a
 * tower-position flag and a text string, through an implicit conversion that both Create overloads
 * use. The collision pass is applied after construction only when nonzero, and then OnCreate runs.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for <see cref="ShowTextOnHitModel"/>
/// </summary>
public static class CreateShowTextOnHitModelExt
{
    /// <inheritdoc cref="CreateShowTextOnHitModelExt.Args"/>
    public static ShowTextOnHitModel Create() => new Args();

    /// <inheritdoc cref="CreateShowTextOnHitModelExt.Args"/>
    public static ShowTextOnHitModel Create(Args args) => args;

    /// <summary>
    /// Args for creating a <see cref="ShowTextOnHitModel"/>
    /// </summary>
    public class Args : ModelArgs<ShowTextOnHitModel>
    {
        /// <summary>
        /// assetId
        /// </summary>
        public PrefabReference assetId { get; set; } = new()
        {
            guidRef = ""
        };

        /// <summary>
        /// lifespan
        /// </summary>
        public float lifespan { get; set; } = default;

        /// <summary>
        /// useTowerPosition
        /// </summary>
        public bool useTowerPosition { get; set; } = default;

        /// <summary>
        /// text
        /// </summary>
        public string text { get; set; } = "";

        /// <summary>
        /// collisionPass
        /// </summary>
        public int collisionPass { get; set; } = 0;


        /// <inheritdoc />
        public static implicit operator ShowTextOnHitModel(Args args)
        {
            // Each Args gets its own default PrefabReference with an empty guidRef, so assetId is
            // non-null unless a caller sets it to null. That object is passed to the constructor
            // together with the lifespan, the flag and the text.
            var model = new ShowTextOnHitModel(args.name, args.assetId, args.lifespan, args.useTowerPosition,
                args.text);
            // A collisionPass of 0 is treated as unset: a value of 1 is assigned, while 0 leaves
            // the model's existing value.
            if (args.collisionPass != default)
                model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
