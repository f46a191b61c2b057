/*
 * Builds a DamageBloonsActionModel from Args. Damage, range, the bloon id list and the filter
 * flags go to the constructor. entityEventIndex is applied afterwards, but only when it is
 * non-zero, and OnCreate runs on the finished model.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageBloonsActionModelExt
{
    public static DamageBloonsActionModel Create() =>
        new Args();

    public static DamageBloonsActionModel Create(Args args) => args;

    public class Args : ModelArgs<DamageBloonsActionModel>
    {
        public int damage { get; set; } = 0;
        public float range { get; set; } = 0;
        /// <summary>
        /// A default Args leaves this null, and it is forwarded to the constructor unchanged.
        /// </summary>
        public string[] bloonIds { get; set; } = null!;
        public bool camoOnly { get; set; } = false;
        public bool regrowOnly { get; set; } = false;
        public bool fortifiedOnly { get; set; } = false;
        public bool moabOnly { get; set; } = false;
        public bool inverseChecks { get; set; } = false;
        public int entityEventIndex { get; set; } = 0;

        public static implicit
            operator DamageBloonsActionModel(Args args)
        {
            // The four filter flags and inverseChecks are passed positionally in this order, so
            // reordering them would move each flag's value onto a different filter.
            var model = new DamageBloonsActionModel(args.name,
                args.damage,
                args.range,
                args.bloonIds,
                args.camoOnly,
                args.regrowOnly,
                args.fortifiedOnly,
                args.moabOnly,
                args.inverseChecks);

            // Zero is treated as "not set". For example, entityEventIndex = 2 is written to the
            // model, while 0 leaves the constructor's value, so an explicit 0 cannot be forced
            // this way.
            if (args.entityEventIndex != 0)
                model.entityEventIndex = args.entityEventIndex;

            args.OnCreate(model);
            return model;
        }
    }
}
