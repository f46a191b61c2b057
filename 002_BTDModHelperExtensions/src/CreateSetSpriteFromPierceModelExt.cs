/*
 * Builds a SetSpriteFromPierceModel from a name, an array of sprite prefab references and a loop
 * mode. The managed array is converted to an Il2CppReferenceArray for the constructor.
 * collisionPass is written afterwards only when nonzero. The caller's OnCreate step runs last on
 * the finished instance.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetSpriteFromPierceModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="SetSpriteFromPierceModel"/> with default values.
    /// </summary>
    public static SetSpriteFromPierceModel Create() => new Args();

    /// <summary>
    /// Create a new instance of <see cref="SetSpriteFromPierceModel"/> with the given arguments.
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
    public static SetSpriteFromPierceModel Create(Args args) => args;

    public class Args : ModelArgs<SetSpriteFromPierceModel>
    {
        /// <summary>
        /// Defaults to null, so Create() passes null through the cast unless sprites are supplied.
        /// </summary>
        public PrefabReference[] sprites { get; set; } = null!;
        public string loopMode { get; set; } = "";
        /// <summary>
        /// Not a constructor argument. Zero is treated as unset.
        /// </summary>
        public int collisionPass { get; set; } = 0;

        public static implicit operator SetSpriteFromPierceModel(Args args)
        {
            var instance = new SetSpriteFromPierceModel(args.name, (Il2CppReferenceArray<PrefabReference>) args.sprites, args.loopMode);
            // A collisionPass of 1 is written onto the instance. A value of 0 is skipped and
            // leaves the constructor's value.
            if (args.collisionPass != 0) instance.collisionPass = args.collisionPass;
            args.OnCreate(instance);
            return instance;
        }
    }
}
