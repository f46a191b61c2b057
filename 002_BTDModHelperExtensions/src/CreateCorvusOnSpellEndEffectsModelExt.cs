/*
 * Builds a CorvusOnSpellEndEffectsModel by passing a spell type, two state numbers, two effects
 * and a sound to one constructor, then running the shared post-creation hook.
 */
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Simulation.Corvus.TowerManager;


namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for the construction of CorvusOnSpellEndEffectsModel.
/// </summary>
public static class CreateCorvusOnSpellEndEffectsModelExt
{
    /// <summary>
    /// Creates a new CorvusOnSpellEndEffectsModel instance.
    /// </summary>
    /// <returns>A new CorvusOnSpellEndEffectsModel instance.</returns>
    public static CorvusOnSpellEndEffectsModel
        Create() => new Args();

    /// <summary>
    /// Creates a new CorvusOnSpellEndEffectsModel instance using the specified arguments.
    /// </summary>
    /// <param name="args">Arguments for the CorvusOnSpellEndEffectsModel construction.</param>
    /// <returns>A new CorvusOnSpellEndEffectsModel instance constructed using the given arguments.</returns>
    public static CorvusOnSpellEndEffectsModel
        Create(Args args) => args;

    /// <summary>
    /// Arguments class for the construction of CorvusOnSpellEndEffectsModel.
    /// </summary>
    public class Args : ModelArgs<CorvusOnSpellEndEffectsModel>
    {
        /// <summary>
        /// spellType defaults to the enum's zero value. stateOnCorvus and stateOnSpirit are plain
        /// ints with no range check in this builder.
        /// </summary>
        public CorvusSpellType spellType { get; set; } = default;
        public int stateOnCorvus { get; set; } = 0;
        public int stateOnSpirit { get; set; } = 0;
        public EffectModel effectOnCorvusModel { get; set; } = null;
        public EffectModel effectOnSpiritModel { get; set; } = null;
        public SoundModel soundModel { get; set; } = null;

        /// <summary>
        /// Conversion to CorvusOnSpellEndEffectsModel.
        /// </summary>
        /// <param name="args">Arguments for construction.</param>
        public static implicit operator CorvusOnSpellEndEffectsModel(Args args)
        {
            // All seven values, name first, go straight to the constructor and no optional fields
            // are applied afterwards. Null effect or sound models are forwarded unchanged, and the
            // two effect arguments sit between the states and the sound.
            CorvusOnSpellEndEffectsModel corvusOnSpellEndEffectsModel =
                new CorvusOnSpellEndEffectsModel(args.name, args.spellType, args.stateOnCorvus, args.stateOnSpirit, args.effectOnCorvusModel, args.effectOnSpiritModel, args.soundModel);

            // The hook gets the newly made model before it is returned, so shared setup applies to
            // every instance built here.
            args.OnCreate(corvusOnSpellEndEffectsModel);

            return corvusOnSpellEndEffectsModel;
        }
    }
}
