/*
 * Builds a MusicModel: the implicit conversion constructs it from the name and the track-name
 * array, then hands it to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Map;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMusicModelExt
{
    public static MusicModel Create()
    {
        return new Args();
    }

    public static MusicModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<MusicModel>
    {
        public string[] musicTrackNames { get; set; } = null!;

        /// <summary>
        /// Creates and assigns the Model
        /// </summary>
        /// <returns>The created Model</returns>
        public static implicit operator MusicModel(Args args)
        {
            // Leaving musicTrackNames unset passes null to the constructor.
            var result = new MusicModel(
                args.name,
                args.musicTrackNames
            );
            args.OnCreate(result);
            return result;
        }
    }
}
