/*
 * Creates SelectedDifficultyRatingModModel objects from an Args holding addition and multiplier,
 * with the name from ModelArgs. Create() and Create(Args) both return an Args and rely on the
 * implicit operator for conversion. The operator calls the three-argument constructor and then
 * OnCreate, with no other fields applied. Each conversion is independent, so a single Args can be
 * reused as a template.
 */
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create extension methods for Il2CppAssets.Scripts.Models.Towers.Mods.SelectedDifficultyRatingModModel
/// </summary>
public static class CreateSelectedDifficultyRatingModModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Mods.SelectedDifficultyRatingModModel"/> using a <see cref="Il2CppAssets.Scripts.Models.Towers.Mods.SelectedDifficultyRatingModModel.Args"/>.<para/>
    /// Extended from <code><see cref="Il2CppAssets.Scripts.Models.Towers.Mods.SelectedDifficultyRatingModModel"/>(string name, float addition, float multiplier)</code>
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Towers.Mods.SelectedDifficultyRatingModModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Towers.Mods.SelectedDifficultyRatingModModel Create() =>
        new Args();

    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Mods.SelectedDifficultyRatingModModel"/> from an existing instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Mods.SelectedDifficultyRatingModModel.Args"/>. <para/>
    /// All of the other Create methods just use this one behind the scenes.<para/>
    /// You can use it to either deeply customize a <see cref="Il2CppAssets.Scripts.Models.Towers.Mods.SelectedDifficultyRatingModModel.Args"/> before creating, or keep an existing one as a template to create more nearly identical instances
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Towers.Mods.SelectedDifficultyRatingModModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Towers.Mods.SelectedDifficultyRatingModModel Create(Args args) =>
        args;

    /// <summary>
    /// The args object for creating new instances of <see cref="Il2CppAssets.Scripts.Models.Towers.Mods.SelectedDifficultyRatingModModel"/>
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Mods.SelectedDifficultyRatingModModel>
    {
        /// <summary>
        /// Converts the <see cref="Args"/> into an instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Mods.SelectedDifficultyRatingModModel"/>
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Mods.SelectedDifficultyRatingModModel(Args args)
        {
            // The constructor order is (name, addition, multiplier). Properties are read by name
            // here, so their declaration order in Args does not matter.
            var instance = new Il2CppAssets.Scripts.Models.Towers.Mods.SelectedDifficultyRatingModModel
            ( 
                args.name,
                args.addition,
                args.multiplier
            );
            
            
            // Nothing is assigned after construction, so the hook receives exactly what the
            // constructor produced.
            args.OnCreate(instance);
            
            return instance;
        }
        
        /// <summary>
        /// Default 0. For example, new Args { addition = 5, multiplier = 2 } passes 5 and 2 to the
        /// constructor unchanged.
        /// </summary>
        public float addition { get; set; } = 0;
        /// <summary>
        /// Also defaults to 0, so Create() builds a model with both numbers at 0 unless the Args is
        /// changed first.
        /// </summary>
        public float multiplier { get; set; } = 0;
    }
}
