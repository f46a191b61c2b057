/*
 * Assembles a CreateGreatWhiteEffectModel from an Args object with many settable values. Most go
 * to the constructor in a single call, with name first. displayModel, bloonDestroyedDisplayModel,
 * emissionModel and collisionPass are not constructor parameters. They are written onto the model
 * afterwards, each only when it is not null or zero. OnCreate then receives the finished model.
 */
using System.Diagnostics.CodeAnalysis;

using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateGreatWhiteEffectModelExt
{
	public static CreateGreatWhiteEffectModel Create()
	{
		return new Args();
	}

	public static CreateGreatWhiteEffectModel Create(Args args)
	{
		return args;
	}

	public class Args : ModelArgs<CreateGreatWhiteEffectModel>
	{
		/// <summary>
		/// The initializer runs for every new Args, so each instance starts with its own
		/// PrefabReference rather than one shared among instances. bloonDestroyedDisplay below
		/// works the same way.
		/// </summary>
		public PrefabReference display
		{
			get;
			set;
		} = new PrefabReference
		{
			guidRef = ""
		};

		public PrefabReference bloonDestroyedDisplay
		{
			get;
			set;
		} = new PrefabReference
		{
			guidRef = ""
		};

		/// <summary>
		/// These two display models, like emissionModel below, are never passed to the constructor.
		/// They reach the model only through the null checks in the conversion.
		/// </summary>
		public DisplayModel displayModel { get; set; } = null;
		public DisplayModel bloonDestroyedDisplayModel { get; set; } = null;
		public EffectModel retreatEffectModel { get; set; } = null;
		public float bloonPopTimeScale { get; set; } = 0;
		public float postDragTime { get; set; } = 0;
		public string maxGrabBloonName { get; set; } = "";
		public int bitingAnimationState { get; set; } = 0;
		public float exitAnimationTime { get; set; } = 0;
		public int exitAnimationState { get; set; } = 0;
		public float maxMoabGrabTime { get; set; } = 0;
		public float maxMoabGrabTimeMegalodon { get; set; } = 0;
		public int moabDamagePerSecond { get; set; } = 0;
		public float maxMoabDamagePercentPerSecond { get; set; } = 0;
		public float playRetreatAnimationAt { get; set; } = 0;
		public int readyAnimationState { get; set; } = 0;
		public ProjectileModel thrashingProjectileModel { get; set; } = null;
		public ProjectileModel bloonFollowProjectileModel { get; set; } = null;
		public float thrashingProjectileRate { get; set; } = 0;
		public EffectModel thrashingEffectModel { get; set; } = null;
		public int noGrabAnimationState { get; set; } = 0;
		public SingleEmissionModel emissionModel { get; set; } = null;
		public EffectModel noGrabEffectModel { get; set; } = null;
		public int maxPullRbe { get; set; } = 0;
		public int collisionPass { get; set; } = 0;

		public static implicit operator CreateGreatWhiteEffectModel(Args args)
		{
			// Argument order must match the constructor's parameter list exactly. Neighbours such
			// as the floats maxMoabGrabTime and maxMoabGrabTimeMegalodon share a type, so swapping
			// them would still compile.
			var model = new CreateGreatWhiteEffectModel(args.name, args.display,
				args.bloonDestroyedDisplay, args.retreatEffectModel,
				args.bloonPopTimeScale, args.postDragTime, args.maxGrabBloonName,
				args.bitingAnimationState, args.exitAnimationTime,
				args.exitAnimationState, args.maxMoabGrabTime,
				args.maxMoabGrabTimeMegalodon, args.moabDamagePerSecond,
				args.maxMoabDamagePercentPerSecond, args.playRetreatAnimationAt,
				args.readyAnimationState, args.thrashingProjectileModel,
				args.bloonFollowProjectileModel, args.thrashingProjectileRate,
				args.thrashingEffectModel, args.noGrabAnimationState,
				args.noGrabEffectModel, args.maxPullRbe);

			// A null leaves whatever the constructor put in displayModel. The next two blocks
			// apply the same rule to bloonDestroyedDisplayModel and emissionModel.
			if (args.displayModel != null)
			{
				model.displayModel = args.displayModel;
			}

			if (args.bloonDestroyedDisplayModel != null)
			{
				model.bloonDestroyedDisplayModel = args.bloonDestroyedDisplayModel;
			}

			if (args.emissionModel != null)
			{
				model.emissionModel = args.emissionModel;
			}

			// A collisionPass of 0 keeps the constructor's value; any other value, such as 3, is
			// written as given.
			if (args.collisionPass != 0)
			{
				model.collisionPass = args.collisionPass;
			}

			args.OnCreate(model);

			return model;
		}
	}
}
