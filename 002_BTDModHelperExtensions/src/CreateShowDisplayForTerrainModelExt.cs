/*
 * Builds a ShowDisplayForTerrainModel tower behavior from an area type, a display asset name and
 * two scale values, through an implicit conversion that both Create overloads use. Every setting
 * goes straight to the constructor and nothing is applied afterwards. OnCreate receives the model
 * last.
 */
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for <see cref="ShowDisplayForTerrainModel"/>
/// </summary>
public static class CreateShowDisplayForTerrainModelExt
{
    /// <inheritdoc cref="CreateShowDisplayForTerrainModelExt.Args"/>
    public static ShowDisplayForTerrainModel Create() => new Args();

    /// <inheritdoc cref="CreateShowDisplayForTerrainModelExt.Args"/>
    public static ShowDisplayForTerrainModel Create(Args args) => args;

    /// <summary>
    /// Args for creating a <see cref="ShowDisplayForTerrainModel"/>
    /// </summary>
    public class Args : ModelArgs<ShowDisplayForTerrainModel>
    {
        /// <summary>
        /// areaType
        /// </summary>
        public AreaType areaType { get; set; } = default;

        /// <summary>
        /// displayAssetName
        /// </summary>
        public string displayAssetName { get; set; } = "";

        /// <summary>
        /// scaleOn
        /// </summary>
        public float scaleOn { get; set; } = default;

        /// <summary>
        /// scaleOff
        /// </summary>
        public float scaleOff { get; set; } = default;


        /// <inheritdoc />
        public static implicit operator ShowDisplayForTerrainModel(Args args)
        {
            // scaleOn and scaleOff are adjacent floats, so swapping them still compiles; keep the
            // order. Left at defaults, this call passes the default AreaType, an empty asset name
            // and 0 for both scales.
            var model = new ShowDisplayForTerrainModel(args.name, args.areaType, args.displayAssetName,
                args.scaleOn, args.scaleOff);
            args.OnCreate(model);
            return model;
        }
    }
}
