/*
 * Builds a CreateEffectProjectileAfterTimeModel from Args. The constructor takes the name, the
 * effect, time and three flags, while timeFrames and collisionPass are not constructor parameters.
 * Those two are copied onto the model afterwards, only when non-zero, before OnCreate runs.
 */
using System.Diagnostics.CodeAnalysis;

using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectProjectileAfterTimeModelExt
{
	public static CreateEffectProjectileAfterTimeModel Create()
	{
		return new Args();
	}

	public static CreateEffectProjectileAfterTimeModel Create(Args args)
	{
		return args;
	}

	public class Args : ModelArgs<CreateEffectProjectileAfterTimeModel>
	{
		public EffectModel effectModel { get; set; } = null;
		public float time { get; set; } = 0;
		public int timeFrames { get; set; } = 0;
		public bool repeat { get; set; } = false;
		public bool isBuffedByRate { get; set; } = false;
		public bool useTargetPosition { get; set; } = false;
		public int collisionPass { get; set; } = 0;

		public static implicit operator CreateEffectProjectileAfterTimeModel(
			Args args)
		{
			var model = new CreateEffectProjectileAfterTimeModel(args.name,
				args.effectModel, args.time, args.repeat, args.isBuffedByRate,
				args.useTargetPosition);

			// Zero means keep the constructor's value: timeFrames = 30 overwrites model.timeFrames
			// with 30, while 0 skips the assignment. collisionPass below follows the same rule.
			if (args.timeFrames != 0)
			{
				model.timeFrames = args.timeFrames;
			}

			if (args.collisionPass != 0)
			{
				model.collisionPass = args.collisionPass;
			}

			args.OnCreate(model);

			return model;
		}
	}
}
