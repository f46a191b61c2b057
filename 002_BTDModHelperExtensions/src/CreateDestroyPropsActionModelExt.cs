// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events;
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DestroyPropsActionModel instances from a range, with an optional entity event index.
/// </summary>
public static class CreateDestroyPropsActionModelExt
{
    public static DestroyPropsActionModel Create() => new Args();
    public static DestroyPropsActionModel Create(Args args) => args;

    public class Args : ModelArgs<DestroyPropsActionModel>
    {
        public float range { get; set; } = 0;

        /// <summary>
        /// Not a constructor argument. It is applied after construction, and only when it is
        /// nonzero.
        /// </summary>
        public int entityEventIndex { get; set; } = 0;

        public static implicit operator DestroyPropsActionModel(Args args)
        {
            var model = new DestroyPropsActionModel(args.name, args.range);
            // Zero keeps the constructor's index. A value of 4, for example, is written before
            // OnCreate runs.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}
