/*
 * Builds a CreateEffectWhileAttackingModel by passing the exit delay, the main effect and the exit
 * effect straight to the constructor in that order, then running OnCreate on the result. Calling
 * Create with no argument gives a zero delay and two null effects.
 */
using System.Diagnostics.CodeAnalysis;

using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectWhileAttackingModelExt
{
	public static CreateEffectWhileAttackingModel Create()
	{
		return new Args();
	}

	public static CreateEffectWhileAttackingModel Create(Args args)
	{
		return args;
	}

	public class Args : ModelArgs<CreateEffectWhileAttackingModel>
	{
		public float delayUntilExitEffect { get; set; } = 0;
		public EffectModel effectModel { get; set; } = null;
		public EffectModel exitEffectModel { get; set; } = null;

		public static implicit operator CreateEffectWhileAttackingModel(Args args)
		{
			var model = new CreateEffectWhileAttackingModel(args.name,
				args.delayUntilExitEffect, args.effectModel, args.exitEffectModel);

			args.OnCreate(model);

			return model;
		}
	}
}
