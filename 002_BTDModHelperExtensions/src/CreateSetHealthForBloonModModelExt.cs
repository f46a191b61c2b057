/*
 * Creates a SetHealthForBloonModModel entirely through its constructor. Name, round, bloon id,
 * health multiplier and game mode are passed from Args in that order. Create relies on the
 * implicit operator to convert Args on return. OnCreate runs on the new instance before it is
 * handed back.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetHealthForBloonModModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="SetHealthForBloonModModel"/> with default values.
    /// </summary>
    public static SetHealthForBloonModModel Create() => new Args();

    /// <summary>
    /// Create a new instance of <see cref="SetHealthForBloonModModel"/> with the given arguments.
    /// Accepts either an instance or lambda creating the instance
    /// <code>
    /// none.Create(instance);
    /// none.Create(_ => instance.property = value);
    /// none.Create(_ =>
    /// {
    ///     instance1.property = value1;
    ///     instance2.property = value2;
    ///     instance3.property = value3;
    /// });
    /// // Note, no ";" at the end if the lambda is a single statement
    /// </code>
    /// </summary>
    public static SetHealthForBloonModModel Create(Args args) => args;

    public class Args : ModelArgs<SetHealthForBloonModModel>
    {
        public int round { get; set; } = 0;
        public string bloonId { get; set; } = "";
        /// <summary>
        /// Defaults to 0, so a model from Create() gets a zero multiplier unless the caller
        /// supplies one.
        /// </summary>
        public float healthMultiplier { get; set; } = 0;
        public string gameMode { get; set; } = "";

        public static implicit operator SetHealthForBloonModModel(Args args)
        {
            var instance = new SetHealthForBloonModModel(args.name, args.round, args.bloonId, args.healthMultiplier,
                args.gameMode);
            // Runs after construction, so any setup step sees the constructor's values and can
            // overwrite them.
            args.OnCreate(instance);
            return instance;
        }
    }
}
