/*
 * Builds a MoveWithWindModel. The implicit conversion passes the distance range, tag scaling, tag
 * string and both speed values to the constructor. It then writes distanceScaleForTagsTagsList
 * only when one was given, and hands the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMoveWithWindModelExt
{
    public static MoveWithWindModel Create()
    {
        return new Args();
    }

    public static MoveWithWindModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<MoveWithWindModel>
    {
        public float distanceMin { get; set; } = 0;
        public float distanceMax { get; set; } = 0;
        public float distanceScaleForTags { get; set; } = 0;
        public string distanceScaleForTagsTags { get; set; } = "";
        public string[] distanceScaleForTagsTagsList { get; set; } = null!;
        public float speedMultiplier { get; set; } = 0;
        public float constantSpeed { get; set; } = 0;

        /// <summary>
        /// Creates and assigns the Model
        /// </summary>
        /// <returns>The created Model</returns>
        public static implicit operator MoveWithWindModel(Args args)
        {
            // The tag list is not a constructor argument; only the single tag string goes in here.
            var result = new MoveWithWindModel(
                args.name,
                args.distanceMin,
                args.distanceMax,
                args.distanceScaleForTags,
                args.distanceScaleForTagsTags,
                args.speedMultiplier,
                args.constantSpeed
            );
            // This check is against null rather than default, so an empty array is still written
            // and replaces the constructor's list.
            if (args.distanceScaleForTagsTagsList != null)
                result.distanceScaleForTagsTagsList = args.distanceScaleForTagsTagsList;
            args.OnCreate(result);
            return result;
        }
    }
}
