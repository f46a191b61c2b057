/*
 * Builds a CreateNearbyWaterModel from a radius, an area height offset and a freeze asset, all
 * passed straight to the constructor before OnCreate runs. Each Args instance gets its own new
 * PrefabReference for freezeAsset unless one is assigned.
 */
using System.Diagnostics.CodeAnalysis;

using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateNearbyWaterModelExt
{
	public static CreateNearbyWaterModel Create()
	{
		return new Args();
	}

	public static CreateNearbyWaterModel Create(Args args)
	{
		return args;
	}

	public class Args : ModelArgs<CreateNearbyWaterModel>
	{
		public float radius { get; set; } = 0;
		public float areaHeightOffset { get; set; } = 0;

		public PrefabReference freezeAsset
		{
			get;
			set;
		} = new PrefabReference
		{
			guidRef = ""
		};

		public static implicit operator CreateNearbyWaterModel(Args args)
		{
			var model = new CreateNearbyWaterModel(args.name, args.radius,
				args.areaHeightOffset, args.freezeAsset);

			args.OnCreate(model);

			return model;
		}
	}
}
