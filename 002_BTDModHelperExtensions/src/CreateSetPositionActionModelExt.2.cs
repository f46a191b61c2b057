/*
 * Builds a SetPositionActionModel from Args, passing name, actionId, distance and speed to the
 * constructor and then calling OnCreate on the new model.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetPositionActionModelExt
{
    public static SetPositionActionModel Create()
    {
        return new Args();
    }

    public static SetPositionActionModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Arguments class for <see cref="SetPositionActionModel"/>
    /// </summary>
    /// <inheritdoc cref="ModelArgs{T}"/>
    public class Args : ModelArgs<SetPositionActionModel>
    {
        public float distance { get; set; } = 0;

        public float speed { get; set; } = 0;

        public string actionId { get; set; } = "";

        public static implicit operator SetPositionActionModel(Args args)
        {
            // The constructor takes actionId before distance and speed, so the call keeps that
            // order rather than the property order.
            var model = new SetPositionActionModel(args.name, args.actionId, args.distance, args.speed);

            args.OnCreate(model);

            return model;
        }
    }
}
