/*
 * Creates a CreateEffectOnSellModel from the name and effectModel held in Args. Both Create
 * overloads go through the implicit conversion, which builds the model and calls OnCreate on it
 * before returning.
 */
using System.Diagnostics.CodeAnalysis;

using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnSellModelExt
{
	public static CreateEffectOnSellModel Create()
	{
		return new Args();
	}

	public static CreateEffectOnSellModel Create(Args args)
	{
		return args;
	}

	public class Args : ModelArgs<CreateEffectOnSellModel>
	{
		public EffectModel effectModel { get; set; } = null;

		public static implicit operator CreateEffectOnSellModel(Args args)
		{
			var model = new CreateEffectOnSellModel(args.name, args.effectModel);

			args.OnCreate(model);

			return model;
		}
	}
}
