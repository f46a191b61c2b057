/*
 * Builds a HeatItUpDamageBuffModel in two steps. The constructor takes the lifespan, the mutator
 * id, the tower-position flag and the buff's locs and icon names. Then lifespanFrames, mutator and
 * collisionPass are written only when they differ from 0 or null. OnCreate runs after those
 * assignments.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHeatItUpDamageBuffModelExt
{
    public static HeatItUpDamageBuffModel Create() => new Args();

    public static HeatItUpDamageBuffModel Create(Args args) => args;

    public class Args : ModelArgs<HeatItUpDamageBuffModel>
    {
        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float lifespan { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int lifespanFrames { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: "")
        /// </summary>
        public string mutatorId { get; set; } = "";

        /// <summary>
        /// Argument accessor (default: false)
        /// </summary>
        public bool useTowerPosition { get; set; } = false;

        /// <summary>
        /// Argument accessor (default: "")
        /// </summary>
        public string buffLocsName { get; set; } = "";

        /// <summary>
        /// Argument accessor (default: "")
        /// </summary>
        public string buffIconName { get; set; } = "";

        /// <summary>
        /// Argument accessor (default: null)
        /// </summary>
        public HeatItUpDamageBuffModel.HeatItUpDamageMutator mutator { get; set; } = null;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int collisionPass { get; set; } = 0;

        public static implicit operator HeatItUpDamageBuffModel(Args args)
        {
            var model = new HeatItUpDamageBuffModel(args.name, args.lifespan, args.mutatorId,
                args.useTowerPosition, args.buffLocsName, args.buffIconName);
            // A lifespanFrames of 0 counts as not given. For example, lifespan 2 with
            // lifespanFrames 0 leaves the frame field as constructed, while lifespanFrames 120
            // replaces it.
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            // A null mutator keeps the model's own mutator object.
            if (args.mutator != null) model.mutator = args.mutator;
            // Because 0 means unset, collisionPass cannot be set back to 0 through Args if the
            // constructor gave it another value.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
