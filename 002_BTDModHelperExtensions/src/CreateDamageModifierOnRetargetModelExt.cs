/*
 * Builds a DamageModifierOnRetargetModel from an Args object whose properties act as named
 * optional settings. Both Create overloads pass an Args to its implicit conversion. That
 * conversion sends most settings to the model's constructor and copies tags and collisionPass only
 * when they differ from their defaults. It then runs OnCreate on the finished model before
 * returning it.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageModifierOnRetargetModelExt
{
    public static DamageModifierOnRetargetModel Create() => new Args();
    public static DamageModifierOnRetargetModel Create(Args args) => args;

    public class Args : ModelArgs<DamageModifierOnRetargetModel>
    {
        public string tag { get; set; } = "";
        public string[] tags { get; set; } = null;
        public float damageMultiplier { get; set; } = 1f;
        public float damageAddative { get; set; } = 0f;
        public bool mustIncludeAllTags { get; set; } = false;
        public bool applyOverMaxDamage { get; set; } = false;
        public bool ignoreTag { get; set; } = false;
        public RetargetOnContactModel retargetOnContact { get; set; } = null;
        public int collisionPass { get; set; } = 0;
        
        public static implicit operator DamageModifierOnRetargetModel(Args args)
        {
            var dmg = new DamageModifierOnRetargetModel(args.name, args.tag, args.damageMultiplier,
                args.damageAddative, args.mustIncludeAllTags, args.applyOverMaxDamage, args.ignoreTag, args.retargetOnContact);

            // A null tags keeps the constructor's value; otherwise the managed array is converted
            // into the Il2Cpp string array that the field holds.
            if (args.tags != null)
                dmg.tags = (Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStringArray)args.tags;
            if (args.collisionPass != 0)
                dmg.collisionPass = args.collisionPass;
            args.OnCreate(dmg);
            return dmg;
        }
    }
}
