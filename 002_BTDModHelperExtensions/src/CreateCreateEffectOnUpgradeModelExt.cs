/*
 * Builds a CreateEffectOnUpgradeModel from an effect model and a createOnAirUnit flag, defaulting
 * to null and false. The Create overloads return Args, whose implicit conversion passes both
 * values with the name to the constructor and then runs OnCreate.
 */
using System.Diagnostics.CodeAnalysis;

using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnUpgradeModelExt
{
	public static CreateEffectOnUpgradeModel Create()
	{
		return new Args();
	}

	public static CreateEffectOnUpgradeModel Create(Args args)
	{
		return args;
	}

	public class Args : ModelArgs<CreateEffectOnUpgradeModel>
	{
		public EffectModel effectModel { get; set; } = null;
		public bool createOnAirUnit { get; set; } = false;

		public static implicit operator CreateEffectOnUpgradeModel(Args args)
		{
			var model = new CreateEffectOnUpgradeModel(args.name, args.effectModel, args.createOnAirUnit);

			args.OnCreate(model);

			return model;
		}
	}
}
