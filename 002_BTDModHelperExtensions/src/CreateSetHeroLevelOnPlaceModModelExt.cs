/*
 * Builds a SetHeroLevelOnPlaceModModel from a name and a level through an implicit conversion from
 * Args, which both Create overloads return. There are no optional fields. The path is constructor,
 * then the caller's OnCreate step, then return.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetHeroLevelOnPlaceModModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="SetHeroLevelOnPlaceModModel"/> with default values.
    /// </summary>
    public static SetHeroLevelOnPlaceModModel Create() => new Args();

    /// <summary>
    /// Create a new instance of <see cref="SetHeroLevelOnPlaceModModel"/> with the given arguments.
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
    public static SetHeroLevelOnPlaceModModel Create(Args args) => args;

    public class Args : ModelArgs<SetHeroLevelOnPlaceModModel>
    {
        /// <summary>
        /// Passed straight to the constructor, so Create() with no arguments gives level 0.
        /// </summary>
        public int level { get; set; } = 0;

        public static implicit operator SetHeroLevelOnPlaceModModel(Args args)
        {
            var instance = new SetHeroLevelOnPlaceModModel(args.name, args.level);
            // OnCreate is the last call, so its changes are the ones the caller gets back.
            args.OnCreate(instance);
            return instance;
        }
    }
}
