/*
 * Builds a TimeTriggerModel from Args through an implicit conversion that both Create overloads
 * use. OnCreate runs after construction.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTimeTriggerModelExt
{
    public static TimeTriggerModel Create()
    {
        return new Args();
    }

    public static TimeTriggerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<TimeTriggerModel>
    {
        public float interval { get; set; } = 0;

        public bool triggerImmediately { get; set; } = false;

        /// <summary>
        /// Left null by default and passed to the constructor as is, so Create() yields a model
        /// built with a null id array.
        /// </summary>
        public string[] actionIds { get; set; } = null;

        public static implicit operator TimeTriggerModel(Args args)
        {
            var model = new TimeTriggerModel(args.name, args.interval, args.triggerImmediately,
                args.actionIds);

            args.OnCreate(model);
            return model;
        }
    }
}
