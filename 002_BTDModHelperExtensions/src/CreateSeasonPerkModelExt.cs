/*
 * Creates SeasonPerkModel objects from an Args. The Args holds title, description, icon and
 * modModel for the constructor, plus idx and the inherited name, which are applied afterwards only
 * when given. Both Create overloads return an Args that the implicit operator converts. The
 * operator constructs the model, applies the optional fields, and then calls OnCreate, so the hook
 * sees idx and name already in place.
 */
using Il2CppAssets.Scripts.Data.SocialSeasons;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create extension methods for Il2CppAssets.Scripts.Data.SocialSeasons.SeasonPerkModel
/// </summary>
public static class CreateSeasonPerkModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Data.SocialSeasons.SeasonPerkModel"/> using a <see cref="Il2CppAssets.Scripts.Data.SocialSeasons.SeasonPerkModel.Args"/>.<para/>
    /// Extended from <code><see cref="Il2CppAssets.Scripts.Data.SocialSeasons.SeasonPerkModel"/>(string title, string description, Il2CppNinjaKiwi.Common.ResourceUtils.SpriteReference icon, Il2CppAssets.Scripts.Models.ModModel modModel)</code>
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Data.SocialSeasons.SeasonPerkModel"/></returns>
    public static Il2CppAssets.Scripts.Data.SocialSeasons.SeasonPerkModel Create() =>
        new Args();

    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Data.SocialSeasons.SeasonPerkModel"/> from an existing instance of <see cref="Il2CppAssets.Scripts.Data.SocialSeasons.SeasonPerkModel.Args"/>. <para/>
    /// All of the other Create methods just use this one behind the scenes.<para/>
    /// You can use it to either deeply customize a <see cref="Il2CppAssets.Scripts.Data.SocialSeasons.SeasonPerkModel.Args"/> before creating, or keep an existing one as a template to create more nearly identical instances
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Data.SocialSeasons.SeasonPerkModel"/></returns>
    public static Il2CppAssets.Scripts.Data.SocialSeasons.SeasonPerkModel Create(Args args) =>
        args;

    /// <summary>
    /// The args object for creating new instances of <see cref="Il2CppAssets.Scripts.Data.SocialSeasons.SeasonPerkModel"/>
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Data.SocialSeasons.SeasonPerkModel>
    {
        /// <summary>
        /// Converts the <see cref="Args"/> into an instance of <see cref="Il2CppAssets.Scripts.Data.SocialSeasons.SeasonPerkModel"/>
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Data.SocialSeasons.SeasonPerkModel(Args args)
        {
            // The four values go in positionally as title, description, icon, modModel. The
            // model's name is not a constructor parameter here, which is why it is assigned
            // separately below.
            var instance = new Il2CppAssets.Scripts.Data.SocialSeasons.SeasonPerkModel
            ( 
                args.title,
                args.description,
                args.icon,
                args.modModel
            );
            
            // A value of 0 means "not given". For example, idx = 4 sets instance.idx to 4, while
            // idx = 0 leaves whatever the constructor set, so 0 cannot be forced through this
            // builder.
            if (args.idx != 0) instance.idx = args.idx;
            // Skipped when name is null, which leaves the model's name as the constructor left it.
            if (args.name != null) instance.name = args.name;
            
            args.OnCreate(instance);
            
            return instance;
        }
        
        public int idx { get; set; } = 0;
        public string title { get; set; } = "";
        public string description { get; set; } = "";
        /// <summary>
        /// The default SpriteReference is created once per Args with an empty guidRef. That same
        /// reference object is passed to the constructor of every model built from this Args.
        /// </summary>
        public Il2CppNinjaKiwi.Common.ResourceUtils.SpriteReference icon { get; set; } = new Il2CppNinjaKiwi.Common.ResourceUtils.SpriteReference(){guidRef = ""};
        /// <summary>
        /// Null unless the caller sets it, and passed to the constructor without any check.
        /// </summary>
        public Il2CppAssets.Scripts.Models.ModModel modModel { get; set; } = null;
    }
}
