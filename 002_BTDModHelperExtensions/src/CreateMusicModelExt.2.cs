/*
 * Converts an Args into a MusicModel by passing name and musicTrackNames to the constructor, then
 * calling OnCreate on the result.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Map;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMusicModelExt
{
    public static MusicModel Create() => new Args();

    public static MusicModel Create(Args args) => args;

    public class Args : ModelArgs<MusicModel>
    {
        /// <summary>
        /// Null unless set, and handed to the constructor unchanged.
        /// </summary>
        public string[] musicTrackNames { get; set; } = null;
        public static implicit operator MusicModel(Args args)
        {
            var output = new MusicModel(
                args.name,
                args.musicTrackNames
            );
            args.OnCreate(output);
            return output;
        }
    }
}
