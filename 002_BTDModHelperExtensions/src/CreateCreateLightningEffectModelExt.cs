/*
 * Builds a CreateLightningEffectModel from a lifespan and two parallel arrays of display prefabs
 * and display lengths. The constructor takes the first nine pairs as separate arguments.
 * Afterwards the full managed arrays replace the model's arrays, and collisionPass is applied if
 * non-zero, before OnCreate runs.
 */
using System.Diagnostics.CodeAnalysis;

using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateLightningEffectModelExt
{
	public static CreateLightningEffectModel Create()
	{
		return new Args();
	}

	public static CreateLightningEffectModel Create(Args args)
	{
		return args;
	}

	public class Args : ModelArgs<CreateLightningEffectModel>
	{
		public float lifeSpan { get; set; } = 0;
		public PrefabReference[] displayPaths { get; set; } = null;
		public float[] displayLengths { get; set; } = null;
		public int collisionPass { get; set; } = 0;

		public static implicit operator CreateLightningEffectModel(Args args)
		{
			// Entries 0 through 8 of both arrays are read here, so each array must hold at least
			// nine elements. displayPaths[i] is paired with displayLengths[i].
			var model = new CreateLightningEffectModel(args.name, args.lifeSpan,
				args.displayPaths[0], args.displayLengths[0], args.displayPaths[1],
				args.displayLengths[1], args.displayPaths[2], args.displayLengths[2],
				args.displayPaths[3], args.displayLengths[3], args.displayPaths[4],
				args.displayLengths[4], args.displayPaths[5], args.displayLengths[5],
				args.displayPaths[6], args.displayLengths[6], args.displayPaths[7],
				args.displayLengths[7], args.displayPaths[8], args.displayLengths[8]);

			// Whatever arrays the constructor set are replaced with Il2Cpp arrays made from the
			// whole managed arrays. The model's fields need Il2CppReferenceArray and
			// Il2CppStructArray types rather than plain C# arrays.
			if (args.displayPaths != null)
			{
				model.displayPaths = new Il2CppReferenceArray<PrefabReference>(args.displayPaths);
			}

			if (args.displayLengths != null)
			{
				model.displayLengths = new Il2CppStructArray<float>(args.displayLengths);
			}

			if (args.collisionPass != 0)
			{
				model.collisionPass = args.collisionPass;
			}

			args.OnCreate(model);

			return model;
		}
	}
}
