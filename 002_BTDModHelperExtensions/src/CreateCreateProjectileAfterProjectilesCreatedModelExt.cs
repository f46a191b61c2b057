/*
 * Builds a CreateProjectileAfterProjectilesCreatedModel by passing a projectile, an emission and a
 * count straight to the constructor, then running OnCreate on the result. With no argument, Create
 * gives a null projectile, a null emission and a count of 0. A null args passed to Create would
 * throw when the conversion reads its name.
 */
using System.Diagnostics.CodeAnalysis;

using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateProjectileAfterProjectilesCreatedModelExt
{
	public static CreateProjectileAfterProjectilesCreatedModel Create()
	{
		return new Args();
	}

	public static CreateProjectileAfterProjectilesCreatedModel Create(Args args)
	{
		return args;
	}

	public class Args : ModelArgs<CreateProjectileAfterProjectilesCreatedModel>
	{
		public ProjectileModel projectile { get; set; } = null;
		public EmissionModel emission { get; set; } = null;
		public int projectilesCreatedAmount { get; set; } = 0;

		public static implicit operator CreateProjectileAfterProjectilesCreatedModel(
			Args args)
		{
			var model = new CreateProjectileAfterProjectilesCreatedModel(args.name,
				args.projectile, args.emission, args.projectilesCreatedAmount);

			args.OnCreate(model);

			return model;
		}
	}
}
