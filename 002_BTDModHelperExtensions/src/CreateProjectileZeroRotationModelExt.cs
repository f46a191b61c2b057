/*
 * Builds a ProjectileZeroRotationModel from code. The parameterless Create converts a default
 * Args, and the conversion constructs the model from its name alone, applies a non-default
 * collision pass, then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateProjectileZeroRotationModelExt
{
    /// <summary>
    /// Creates a new ProjectileZeroRotationModel to be used through code
    /// </summary>
    public static ProjectileZeroRotationModel Create() => new Args();

    /// <summary>
    /// Creates a new ProjectileZeroRotationModel to be used through code
    /// </summary>
    /// <param name="args">The arguments for creating the model</param>
    /// <returns>Create</returns>
    public static ProjectileZeroRotationModel Create(Args args) => args;

    public class Args : ModelArgs<ProjectileZeroRotationModel>
    {
        public int collisionPass { get; set; } = 0;

        public static implicit operator ProjectileZeroRotationModel(Args args)
        {
            var model = new ProjectileZeroRotationModel(args.name);
            // Zero is treated as unset, so the model keeps the collision pass its constructor gave
            // it and an explicit 0 cannot override it.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
