// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events;
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DestroyProjectilesActionModel instances from a range, with an optional entity event
/// index.
/// </summary>
public static class CreateDestroyProjectilesActionModelExt
{
    public static DestroyProjectilesActionModel Create() => new Args();
    public static DestroyProjectilesActionModel Create(Args args) => args;

    public class Args : ModelArgs<DestroyProjectilesActionModel>
    {
        public float range { get; set; } = 0;

        /// <summary>
        /// Not a constructor argument. It is set after construction, and only when it is nonzero.
        /// </summary>
        public int entityEventIndex { get; set; } = 0;

        public static implicit operator DestroyProjectilesActionModel(Args args)
        {
            var model = new DestroyProjectilesActionModel(args.name, args.range);
            // With the default of 0, the constructor's index stays in place. A caller passing 1,
            // for example, has it written before OnCreate runs.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}
