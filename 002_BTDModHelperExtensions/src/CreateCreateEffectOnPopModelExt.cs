/*
 * Builds a CreateEffectOnPopModel from an Args object whose effectModel, ignoreSameFrameDegrade
 * and tower default to null, false and the default ObjectId. Both Create overloads return Args and
 * rely on its implicit conversion, which constructs the model and then passes it to OnCreate.
 */
using System.Diagnostics.CodeAnalysis;

using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Effects;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnPopModelExt
{
	public static CreateEffectOnPopModel Create()
	{
		return new Args();
	}

	public static CreateEffectOnPopModel Create(Args args)
	{
		return args;
	}

	public class Args : ModelArgs<CreateEffectOnPopModel>
	{
		public EffectModel effectModel { get; set; } = null;
		public bool ignoreSameFrameDegrade { get; set; } = false;
		public ObjectId tower { get; set; } = default(ObjectId);

		public static implicit operator CreateEffectOnPopModel(Args args)
		{
			var model = new CreateEffectOnPopModel(args.name, args.effectModel,
				args.ignoreSameFrameDegrade, args.tower);

			args.OnCreate(model);

			return model;
		}
	}
}
