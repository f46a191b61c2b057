/*
 * Builds a HeroesWrathModel from Args. The constructor receives the range and attack speed
 * settings, buffDuration, resetAbilitiesCooldown and triggerCooldownDuration. Afterwards the two
 * frame counts and then BuffDuration and TriggerCooldownDuration are assigned only when nonzero,
 * and OnCreate runs last.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHeroesWrathModelExt
{
    public static HeroesWrathModel Create()
    {
        return new Args();
    }
        
    public static HeroesWrathModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<HeroesWrathModel>
    {
            
        public float rangeIncreaseAdditive { get; set; } = 0f;
            
        public float rangeIncreaseMultiplier { get; set; } = 0f;
            
        public float attackSpeedIncreaseAdditive { get; set; } = 0f;
            
        public float attackSpeedMultiplier { get; set; } = 0f;
            
        public bool resetAbilitiesCooldown { get; set; } = false;
            
        public float buffDuration { get; set; } = 0f;
            
        public int buffDurationFrames { get; set; } = 0;
            
        public float triggerCooldownDuration { get; set; } = 0f;
            
        public int triggerCooldownDurationFrames { get; set; } = 0;
            
        public float BuffDuration { get; set; } = 0f;
            
        public float TriggerCooldownDuration { get; set; } = 0f;
            
        public static implicit operator HeroesWrathModel(Args args)
        {
            var model = new HeroesWrathModel(
                args.name,
                args.rangeIncreaseAdditive,
                args.rangeIncreaseMultiplier,
                args.attackSpeedIncreaseAdditive,
                args.attackSpeedMultiplier,
                args.buffDuration,
                args.resetAbilitiesCooldown,
                args.triggerCooldownDuration
            );
            // These run after the constructor, so a nonzero frame count replaces the value the
            // constructor stored for that field, while 0 leaves it in place.
            if (args.buffDurationFrames != 0) model.buffDurationFrames = args.buffDurationFrames;
            if (args.triggerCooldownDurationFrames != 0) model.triggerCooldownDurationFrames = args.triggerCooldownDurationFrames;
            // BuffDuration and TriggerCooldownDuration are properties separate from the lower-case
            // constructor arguments. They are assigned after the frame counts and only when not
            // 0f, so both spellings can affect the same model.
            if (args.BuffDuration != 0f) model.BuffDuration = args.BuffDuration;
            if (args.TriggerCooldownDuration != 0f) model.TriggerCooldownDuration = args.TriggerCooldownDuration;
            args.OnCreate(model);
            return model;
        }
    }
}
