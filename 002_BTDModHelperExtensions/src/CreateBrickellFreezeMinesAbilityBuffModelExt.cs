/*
 * Builds a BrickellFreezeMinesAbilityBuffModel from optional named settings. The implicit
 * conversion on Args feeds six settings to the constructor, copies the remaining ones onto the new
 * model only when they differ from their defaults, and then passes the model to OnCreate; Create()
 * converts a fresh Args, Create(Args) converts the caller's.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBrickellFreezeMinesAbilityBuffModelExt
{
    public class Args : ModelArgs<BrickellFreezeMinesAbilityBuffModel>
    {
        public float multiplier { get; set; } = 0f;
        public float projectileSpeedMultiplier { get; set; } = 0f;
        public float lifespan { get; set; } = 0f;
        public int lifespanFrames { get; set; } = 0;
        public BrickellFreezeMinesAbilityBuffModel.BrickellFreezeMinesMutator mutator { get; set; } = null;
        public bool showBuffIcon { get; set; } = false;
        public bool isGlobal { get; set; } = false;
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";

        public static implicit operator BrickellFreezeMinesAbilityBuffModel(Args args)
        {
            var newModel = new BrickellFreezeMinesAbilityBuffModel(args.name, args.multiplier, args.projectileSpeedMultiplier, args.lifespan, args.buffLocsName, args.buffIconName);
            // A default cannot be forced: lifespanFrames = 0 or showBuffIcon = false leaves
            // whatever the constructor set, while lifespanFrames = 30 overwrites it with 30.
            if (args.lifespanFrames != 0) newModel.lifespanFrames = args.lifespanFrames;
            if (args.mutator != null) newModel.mutator = args.mutator;
            if (args.showBuffIcon) newModel.showBuffIcon = args.showBuffIcon;
            if (args.isGlobal) newModel.isGlobal = args.isGlobal;
            args.OnCreate(newModel);
            return newModel;
        }
    }

    public static BrickellFreezeMinesAbilityBuffModel Create() => new Args();
    public static BrickellFreezeMinesAbilityBuffModel Create(Args args) => args;
}
