// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DestroySelfActionModel instances from an action id and a delay.
/// </summary>
public static class CreateDestroySelfActionModelExt
{
    public static DestroySelfActionModel Create() => new Args();
    public static DestroySelfActionModel Create(Args args) => args;

    public class Args : ModelArgs<DestroySelfActionModel>
    {
        public float destroyDelay { get; set; } = 0;

        public string actionId { get; set; } = "";

        public static implicit operator DestroySelfActionModel(Args args)
        {
            // The constructor takes actionId before destroyDelay, which is the reverse of the
            // property order. With the defaults, the delay is 0 and the id is an empty string.
            var model = new DestroySelfActionModel(args.name, args.actionId, args.destroyDelay);
            args.OnCreate(model);
            return model;
        }
    }
}
