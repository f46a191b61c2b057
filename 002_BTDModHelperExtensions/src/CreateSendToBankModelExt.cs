/*
 * Builds a SendToBankModel from a name and an array of emission behaviors. The managed array is
 * converted to the Il2Cpp array type the constructor expects. Both Create overloads return an Args
 * object, and the implicit operator turns it into the model. OnCreate runs on the new instance
 * before it is returned.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSendToBankModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="SendToBankModel"/> with default values.
    /// </summary>
    public static SendToBankModel Create() => new Args();

    /// <summary>
    /// Create a new instance of <see cref="SendToBankModel"/> with the given arguments.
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
    public static SendToBankModel Create(Args args) => args;

    public class Args : ModelArgs<SendToBankModel>
    {
        /// <summary>
        /// Defaults to null, so Create() with no arguments passes null through the cast unless the
        /// caller sets behaviors.
        /// </summary>
        public EmissionBehaviorModel[] behaviors { get; set; } = null!;

        public static implicit operator SendToBankModel(Args args)
        {
            var instance = new SendToBankModel(args.name, (Il2CppReferenceArray<EmissionBehaviorModel>) args.behaviors);
            // Called only after construction, so a setup step can read or replace the behaviors
            // already in place.
            args.OnCreate(instance);
            return instance;
        }
    }
}
