/*
 * Builds a CreateHandDragObjectActionModel from Args. The drag id, start and end positions, the
 * end toggle and the tower id go to the constructor. entityEventIndex is set afterwards, only if
 * non-zero. OnCreate runs last, on the fully populated model.
 */
using System.Diagnostics.CodeAnalysis;

using Il2CppAssets.Scripts.Models.Entities.Events.Actions;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppAssets.Scripts.Unity.Behaviors.Events;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateHandDragObjectActionModelExt
{
	public static CreateHandDragObjectActionModel Create()
	{
		return new Args();
	}

	public static CreateHandDragObjectActionModel Create(Args args)
	{
		return args;
	}

	public class Args : ModelArgs<CreateHandDragObjectActionModel>
	{
		public string handDragId { get; set; } = "";
		public Vector2 startPosition { get; set; }
		public Vector2 endPosition { get; set; }
		public ToggleModdifier hasEndHandDrag { get; set; } = 0;
		public string towerToDragId { get; set; } = "";
		public int entityEventIndex { get; set; } = 0;

		public static implicit operator CreateHandDragObjectActionModel(Args args)
		{
			var model = new CreateHandDragObjectActionModel(args.name,
				args.handDragId, args.startPosition, args.endPosition,
				args.hasEndHandDrag, args.towerToDragId);

			// An index of 0 is treated as unset, so the constructor's value stays. Any other
			// value, for example 2, is written to the model.
			if (args.entityEventIndex != 0)
			{
				model.entityEventIndex = args.entityEventIndex;
			}

			args.OnCreate(model);

			return model;
		}
	}
}
