/*
 * Creates a CreateProjectileOnAbilityActivateModel from a projectile, an emission, a chance and a
 * followTower flag, passed in that order before OnCreate sees the model. Each conversion calls the
 * constructor anew, so passing the same Args twice gives two separate models.
 */
using System.Diagnostics.CodeAnalysis;

using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateProjectileOnAbilityActivateModelExt
{
	public static CreateProjectileOnAbilityActivateModel Create()
	{
		return new Args();
	}

	public static CreateProjectileOnAbilityActivateModel Create(Args args)
	{
		return args;
	}

	public class Args : ModelArgs<CreateProjectileOnAbilityActivateModel>
	{
		public ProjectileModel projectile { get; set; } = null;
		public EmissionModel emission { get; set; } = null;
		public float chance { get; set; } = 0;
		public bool followTower { get; set; } = false;

		public static implicit operator CreateProjectileOnAbilityActivateModel(Args args)
		{
			var model = new CreateProjectileOnAbilityActivateModel(args.name,
				args.projectile, args.emission, args.chance, args.followTower);

			args.OnCreate(model);

			return model;
		}
	}
}
