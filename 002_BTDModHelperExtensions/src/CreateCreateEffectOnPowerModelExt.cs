/*
 * Turns an Args object holding a name and an effect model into a CreateEffectOnPowerModel. Each
 * Create overload returns Args, so the implicit conversion constructs the model, hands it to
 * OnCreate and returns it.
 */
using System.Diagnostics.CodeAnalysis;

using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Powers.Effects;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnPowerModelExt
{
	public static CreateEffectOnPowerModel Create()
	{
		return new Args();
	}

	public static CreateEffectOnPowerModel Create(Args args)
	{
		return args;
	}

	public class Args : ModelArgs<CreateEffectOnPowerModel>
	{
		public EffectModel effectModel { get; set; } = null;

		public static implicit operator CreateEffectOnPowerModel(Args args)
		{
			var model = new CreateEffectOnPowerModel(args.name, args.effectModel);

			args.OnCreate(model);

			return model;
		}
	}
}
