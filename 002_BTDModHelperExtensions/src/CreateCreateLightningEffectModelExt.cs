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

		private static T At<T>(T[] array, int index)
		{
			return array != null && index < array.Length ? array[index] : default(T);
		}

		public static implicit operator CreateLightningEffectModel(Args args)
		{
			// Entries 0 through 8 of both arrays are read here; missing entries are passed as
			// default values. displayPaths[i] is paired with displayLengths[i].
			var model = new CreateLightningEffectModel(args.name, args.lifeSpan,
				At(args.displayPaths, 0), At(args.displayLengths, 0), At(args.displayPaths, 1),
				At(args.displayLengths, 1), At(args.displayPaths, 2), At(args.displayLengths, 2),
				At(args.displayPaths, 3), At(args.displayLengths, 3), At(args.displayPaths, 4),
				At(args.displayLengths, 4), At(args.displayPaths, 5), At(args.displayLengths, 5),
				At(args.displayPaths, 6), At(args.displayLengths, 6), At(args.displayPaths, 7),
				At(args.displayLengths, 7), At(args.displayPaths, 8), At(args.displayLengths, 8));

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
