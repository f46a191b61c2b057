/*
 * Turns a BiohackModel.Args property bag into a BiohackModel through its implicit conversion.
 * Constructor arguments are passed first. The optional fields are then written only when they
 * differ from their defaults, and OnCreate runs last on the finished model. Create() builds a
 * model from the defaults shown here alone.
 */
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBiohackModelExt
{
    public class Args : ModelArgs<BiohackModel>
    {
        public float lifespan { get; set; } = 0;
        public int lifespanFrames { get; set; } = 0;
        public float damageIncrease { get; set; } = 0;
        public int affectedCount { get; set; } = 0;
        public TowerBehaviorModel[] behaviors { get; set; } = null;
        public string[] filterTowers { get; set; } = null;
        public EffectModel effectModel { get; set; } = null;
        public BiohackModel.BiohackDamageMutator damageMutator { get; set; } = null;
        public BiohackModel.Mutator behaviorMutator { get; set; } = null;
        public bool showBuffIcon { get; set; } = false;
        public bool isGlobal { get; set; } = false;
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";

        public static implicit operator BiohackModel(Args args)
        {
            // The ! operators only silence nullable warnings and add no null check, so a null
            // behaviors or filterTowers array is still passed on.
            BiohackModel model = new BiohackModel(args.name, args.lifespan, args.damageIncrease, args.affectedCount, args.behaviors!, args.filterTowers!, args.effectModel, args.buffLocsName, args.buffIconName);
            // Zero, null and false count as unset. For example, a lifespanFrames of 0 is skipped
            // and the constructor's value stays, while 30 overwrites it.
            if (args.lifespanFrames is not 0) model.lifespanFrames = args.lifespanFrames;
            if (args.damageMutator is not null) model.damageMutator = args.damageMutator;
            if (args.behaviorMutator is not null) model.behaviorMutator = args.behaviorMutator;
            // These flags can only be switched on. When showBuffIcon or isGlobal is left false,
            // the constructor's value is kept.
            if (args.showBuffIcon) model.showBuffIcon = args.showBuffIcon;
            if (args.isGlobal) model.isGlobal = args.isGlobal;
            args.OnCreate(model);
            return model;
        }
    }
    
    public static BiohackModel Create() => new Args();
    public static BiohackModel Create(Args args) => args;
}
