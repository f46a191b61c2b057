/*
 * Builds a SmartTargetTrackModel from an Args object whose four properties all default to zero or
 * false. Both Create overloads rely on the implicit operator to do the conversion.
 */
using Il2CppArgs = Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.SmartTargetTrackModel;
using Il2CppModel = Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.SmartTargetTrackModel;


namespace BTD_Mod_Helper.Extensions;

public static class CreateSmartTargetTrackModelExt
{
    public static Il2CppArgs Create() => new Args();

    public static Il2CppArgs Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppModel>
    {
        public float radius { get; set; } = 0;
        public bool isSelectable { get; set; } = false;
        public float maxOffset { get; set; } = 0;
        public bool isOnSubTower { get; set; } = false;

        public static implicit operator Il2CppModel(Args args)
        {
            // The constructor's order differs from the declaration order: isOnSubTower is passed
            // before maxOffset, so reorder with care.
            var model = new Il2CppModel(
                args.name,
                args.radius,
                args.isSelectable,
                args.isOnSubTower,
                args.maxOffset
            );
            args.OnCreate(model);
            return model;
        }
    }
}
