/*
 * Builds a SetHeroLevelOnRoundModel from a tower id and two int arrays. Each managed array is
 * converted to an Il2CppStructArray<int> for the constructor. Unlike most models built this way,
 * the constructor takes no name, so the name is assigned afterwards. OnCreate then runs on the
 * finished instance.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetHeroLevelOnRoundModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="SetHeroLevelOnRoundModel"/> with default values.
    /// </summary>
    public static SetHeroLevelOnRoundModel Create() => new Args();

    /// <summary>
    /// Create a new instance of <see cref="SetHeroLevelOnRoundModel"/> with the given arguments.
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
    public static SetHeroLevelOnRoundModel Create(Args args) => args;

    public class Args : ModelArgs<SetHeroLevelOnRoundModel>
    {
        public string tower { get; set; } = "";
        /// <summary>
        /// Both arrays default to null, so Create() passes null for them unless the caller sets
        /// them.
        /// </summary>
        public int[] roundArr { get; set; } = null!;
        public int[] levelArr { get; set; } = null!;

        public static implicit operator SetHeroLevelOnRoundModel(Args args)
        {
            // The constructor takes rounds, then tower, then levels, which differs from the order
            // the properties are declared.
            var instance = new SetHeroLevelOnRoundModel((Il2CppStructArray<int>) args.roundArr, args.tower,
                (Il2CppStructArray<int>) args.levelArr);
            // The name is applied after construction and skipped only when it is null.
            if (args.name != null) instance.name = args.name;
            args.OnCreate(instance);
            return instance;
        }
    }
}
