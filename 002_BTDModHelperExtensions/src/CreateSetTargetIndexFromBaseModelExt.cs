/*
 * Builds a SetTargetIndexFromBaseModel from a name and an index offset through an implicit
 * conversion from Args. Both Create overloads return that conversion. The only step after
 * construction is the caller's OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetTargetIndexFromBaseModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="SetTargetIndexFromBaseModel"/> with default values.
    /// </summary>
    public static SetTargetIndexFromBaseModel Create() => new Args();

    /// <summary>
    /// Create a new instance of <see cref="SetTargetIndexFromBaseModel"/> with the given arguments.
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
    public static SetTargetIndexFromBaseModel Create(Args args) => args;

    public class Args : ModelArgs<SetTargetIndexFromBaseModel>
    {
        /// <summary>
        /// Passed straight to the constructor, so Create() with no arguments gives an offset of 0.
        /// </summary>
        public int indexOffset { get; set; } = 0;

        public static implicit operator SetTargetIndexFromBaseModel(Args args)
        {
            var instance = new SetTargetIndexFromBaseModel(args.name, args.indexOffset);
            // Runs after the constructor, so a setup step can still change the offset before the
            // model is returned.
            args.OnCreate(instance);
            return instance;
        }
    }
}
