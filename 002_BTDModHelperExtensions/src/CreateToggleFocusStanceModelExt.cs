/*
 * Builds a ToggleFocusStanceModel from Args through an implicit conversion that both Create
 * overloads use, calling OnCreate once the model exists.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateToggleFocusStanceModelExt
{
    public static ToggleFocusStanceModel Create()
    {
        return new Args();
    }

    public static ToggleFocusStanceModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<ToggleFocusStanceModel>
    {
        public float rangeMultiplier { get; set; } = 0;

        public float rateMultiplier { get; set; } = 0;

        public float projectilelifespanMultiplier { get; set; } = 0;

        public float cooldown { get; set; } = 0;

        public string mutatorId { get; set; } = "";

        public bool isUnique { get; set; } = false;

        public bool swapWeapon { get; set; } = false;

        public string[] weaponSwapsIds { get; set; } = null;

        public static implicit operator ToggleFocusStanceModel(Args args)
        {
            // The constructor takes its arguments by position, in a different order from the
            // properties. mutatorId, isUnique and swapWeapon come before cooldown, and
            // weaponSwapsIds is last, so any change here must keep that order.
            var model = new ToggleFocusStanceModel(args.name, args.rangeMultiplier, args.rateMultiplier,
                args.projectilelifespanMultiplier, args.mutatorId, args.isUnique, args.swapWeapon, args.cooldown,
                args.weaponSwapsIds);

            args.OnCreate(model);
            return model;
        }
    }
}
