/*
 * Produces a CreateEffectOnRoundEndModel. The Create overloads return Args, and its implicit
 * conversion passes name and effectModel to the constructor, then hands the new model to OnCreate.
 * With no argument, the effect model is null.
 */
using System.Diagnostics.CodeAnalysis;

using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnRoundEndModelExt
{
	public static CreateEffectOnRoundEndModel Create()
	{
		return new Args();
	}

	public static CreateEffectOnRoundEndModel Create(Args args)
	{
		return args;
	}

	public class Args : ModelArgs<CreateEffectOnRoundEndModel>
	{
		public EffectModel effectModel { get; set; } = null;

		public static implicit operator CreateEffectOnRoundEndModel(Args args)
		{
			var model = new CreateEffectOnRoundEndModel(args.name, args.effectModel);

			args.OnCreate(model);

			return model;
		}
	}
}
