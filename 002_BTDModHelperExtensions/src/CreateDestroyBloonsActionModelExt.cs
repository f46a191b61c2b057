// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events;
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DestroyBloonsActionModel instances from a range, a list of bloon ids and a set of filter
/// flags, all given straight to the constructor.
/// </summary>
public static class CreateDestroyBloonsActionModelExt
{
    public static DestroyBloonsActionModel Create() => new Args();
    public static DestroyBloonsActionModel Create(Args args) => args;

    public class Args : ModelArgs<DestroyBloonsActionModel>
    {
        public float range { get; set; } = 0;

        /// <summary>
        /// Defaults to null, and it is converted to Il2CppStringArray below because the constructor
        /// takes the interop array type.
        /// </summary>
        public string[] bloonIds { get; set; } = null;

        public bool camoOnly { get; set; } = false;

        public bool regrowOnly { get; set; } = false;

        public bool fortifiedOnly { get; set; } = false;

        public bool moabOnly { get; set; } = false;

        public bool inverseChecks { get; set; } = false;

        public int entityEventIndex { get; set; } = 0;

        public static implicit operator DestroyBloonsActionModel(Args args)
        {
            // The arguments follow the property order. With the defaults, range is 0, every filter
            // flag is false and bloonIds is null.
            var model = new DestroyBloonsActionModel(args.name, args.range, (Il2CppStringArray)args.bloonIds, args.camoOnly, args.regrowOnly, args.fortifiedOnly, args.moabOnly, args.inverseChecks);
            // Zero counts as unset. Asking for index 0 leaves the constructor's value in place.
            // Index 2, for example, is written after construction and before OnCreate sees the
            // model.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}
