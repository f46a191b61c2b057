/*
 * Builds a CreatePlacementCircleActionModel from Args. The placement id, position, integer radius,
 * outside-circle toggle and overlay-icon flag go to the constructor. entityEventIndex is not a
 * constructor parameter, so the conversion writes it afterwards, skipping zero, and then hands the
 * model to OnCreate.
 */
using System.Diagnostics.CodeAnalysis;

using Il2CppAssets.Scripts.Models.Entities.Events.Actions;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppAssets.Scripts.Unity.Behaviors.Events;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCreatePlacementCircleActionModelExt
{
	public static CreatePlacementCircleActionModel Create()
	{
		return new Args();
	}

	public static CreatePlacementCircleActionModel Create(Args args)
	{
		return args;
	}

	public class Args : ModelArgs<CreatePlacementCircleActionModel>
	{
		public string placementId { get; set; } = "";
		public Vector2 position { get; set; }
		public int radius { get; set; } = 0;

		public ToggleModdifier blockPlacementOutsideCircle
		{
			get;
			set;
		} = 0;

		public bool hideOverlayIcon { get; set; } = false;
		public int entityEventIndex { get; set; } = 0;

		public static implicit operator CreatePlacementCircleActionModel(Args args)
		{
			var model = new CreatePlacementCircleActionModel(args.name,
				args.placementId, args.position, args.radius,
				args.blockPlacementOutsideCircle, args.hideOverlayIcon);

			// A value of 0 keeps the index the constructor produced; 5, for example, overwrites
			// it.
			if (args.entityEventIndex != 0)
			{
				model.entityEventIndex = args.entityEventIndex;
			}

			args.OnCreate(model);

			return model;
		}
	}
}
