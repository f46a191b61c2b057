/*
 * Builds a MoveWithWindModel. The scalar properties and the tags string go to the constructor, and
 * the string[] list is attached afterwards only when set, converted to Il2CppStringArray for the
 * Il2Cpp field. OnCreate runs last.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMoveWithWindModelExt
{
    public static MoveWithWindModel Create() => new Args();

    public static MoveWithWindModel Create(Args args) => args;

    public class Args : ModelArgs<MoveWithWindModel>
    {
        public float distanceMin { get; set; } = 0;
        public float distanceMax { get; set; } = 0;
        public float distanceScaleForTags { get; set; } = 0;
        public string distanceScaleForTagsTags { get; set; } = "";
        /// <summary>
        /// Null by default, which leaves the model's list field as the constructor set it.
        /// </summary>
        public string[] distanceScaleForTagsTagsList { get; set; } = null;
        public float speedMultiplier { get; set; } = 0;
        public static implicit operator MoveWithWindModel(Args args)
        {
            var output = new MoveWithWindModel(
                args.name,
                args.distanceMin,
                args.distanceMax,
                args.distanceScaleForTags,
                args.distanceScaleForTagsTags,
                args.speedMultiplier
            );
            if(!(args.distanceScaleForTagsTagsList is null))
                output.distanceScaleForTagsTagsList = (Il2CppStringArray)args.distanceScaleForTagsTagsList;
            args.OnCreate(output);
            return output;
        }
    }
}
