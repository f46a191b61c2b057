/*
 * Builds a SheRaTargetModel whose constructor takes only a name. isOnSubTower is set afterwards
 * when true. Create returns Args, and the implicit operator does the build, then runs the caller's
 * OnCreate step.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSheRaTargetModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="SheRaTargetModel"/> with default values.
    /// </summary>
    public static SheRaTargetModel Create() => new Args();

    /// <summary>
    /// Create a new instance of <see cref="SheRaTargetModel"/> with the given arguments.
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
    public static SheRaTargetModel Create(Args args) => args;

    public class Args : ModelArgs<SheRaTargetModel>
    {
        /// <summary>
        /// Defaults to false, which the operator treats as "leave the constructor's value".
        /// </summary>
        public bool isOnSubTower { get; set; } = false;

        public static implicit operator SheRaTargetModel(Args args)
        {
            var instance = new SheRaTargetModel(args.name);
            // Written only when true. Setting false here never changes the instance, so a setup
            // step in OnCreate is the only way to clear it.
            if (args.isOnSubTower) instance.isOnSubTower = args.isOnSubTower;
            args.OnCreate(instance);
            return instance;
        }
    }
}
