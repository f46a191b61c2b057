/*
 * Builds an AreaModel, which is a map region with polygon, holes, tower filters, blocker flags and
 * buffs. Create() converts a default Args and Create(Args) converts the caller's. The implicit
 * operator passes twenty values to the constructor, then sets id and ignoreZAxisTowerCollision
 * only when they differ from their defaults, and finally runs OnCreate on the result.
 */
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.TowerSets;
using Vector2 = Il2CppAssets.Scripts.Simulation.SMath.Vector2;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAreaModelExt
{
    // Constructors
    public static AreaModel Create() => new CreateAreaModelExt.Args();
    
    public static AreaModel Create(Args args) => args;
    
    public class Args : ModelArgs<AreaModel>
    {
        /// <summary>
        /// id is not a constructor argument. It reaches the model only through the conditional
        /// assignment after construction.
        /// </summary>
        public ObjectId id { get; set; } = default;
        public Polygon polygon { get; set; } = null;
        public Polygon[] holes { get; set; } = null;
        public float height { get; set; } = 0.0f;
        public AreaType type { get; set; } = default;
        public float renderHeightOffset { get; set; } = 0.0f;
        public string[] filterInTowerSizes { get; set; } = null;
        public TowerSet[] filterInTowerSets { get; set; } = null;
        public string[] filterOutSpecificTowers { get; set; } = null;
        public bool isBlocker { get; set; } = false;
        public bool isDisabled { get; set; } = false;
        public bool isInputBlocking { get; set; } = false;
        /// <summary>
        /// This flag is not passed to the constructor, although it sits between constructor-bound
        /// properties. It is applied separately below.
        /// </summary>
        public bool ignoreZAxisTowerCollision { get; set; } = false;
        public Vector2 pivotPoint { get; set; } = default;
        public AreaBuffModel[] buffs { get; set; } = null;
        public Circle[] blockerCircles { get; set; } = null;
        /// <summary>
        /// Defaults to -1 rather than 0, and goes to the constructor unchanged.
        /// </summary>
        public int customAreaCategoryLayerId { get; set; } = -1;
        public bool doesNotHighlight { get; set; } = false;
        public bool lockedArea { get; set; } = false;
        public bool prohibitTrackPlacement { get; set; } = false;
        public bool dontRemoveExistingTowers { get; set; } = false;

        public static implicit operator AreaModel(Args args)
        {
            // The twenty arguments are positional and must follow the constructor's parameter
            // order. id and ignoreZAxisTowerCollision are left out here and handled below.
            var result = new AreaModel(
                args.name,
                args.polygon,
                args.holes,
                args.height,
                args.type,
                args.renderHeightOffset,
                args.filterInTowerSizes,
                args.filterInTowerSets,
                args.filterOutSpecificTowers,
                args.isBlocker,
                args.isDisabled,
                args.isInputBlocking,
                args.pivotPoint,
                args.buffs,
                args.blockerCircles,
                args.customAreaCategoryLayerId,
                args.doesNotHighlight,
                args.lockedArea,
                args.prohibitTrackPlacement,
                args.dontRemoveExistingTowers
            );

            // An Args whose id is left at default(ObjectId) skips this line, so the model keeps
            // whatever id the constructor gave it. Any other id overwrites it.
            if (args.id != default(ObjectId)) result.id = args.id;
            // Only true is copied. Setting false leaves the constructor's value in place rather
            // than forcing false.
            if (args.ignoreZAxisTowerCollision) result.ignoreZAxisTowerCollision = args.ignoreZAxisTowerCollision;

            args.OnCreate(result);
            return result;
        }
    }
}
