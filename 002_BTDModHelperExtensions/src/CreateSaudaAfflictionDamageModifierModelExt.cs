/*
 * Builds a SaudaAfflictionDamageModifierModel for three level tiers, lv7, lv11 and lv19. Each
 * tier's tag string and its non-MOAB and MOAB bonuses go to the constructor. The matching string
 * arrays and collisionPass are not constructor arguments, so they are copied afterwards only when
 * set, and OnCreate then receives the model.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace BTD_Mod_Helper.Extensions;
public static class CreateSaudaAfflictionDamageModifierModelExt
{
    public static SaudaAfflictionDamageModifierModel Create() => new Args();

    public static SaudaAfflictionDamageModifierModel Create(Args args) => args;

    public class Args : ModelArgs<SaudaAfflictionDamageModifierModel>
    {
        public string lv7Tags { get; set; } = "";
        /// <summary>
        /// Each of the three tag-list arrays defaults to null and is assigned only if provided, so
        /// by default the model keeps whatever list its constructor left.
        /// </summary>
        public string[] lv7TagsList { get; set; } = null!;
        public float lv7NonMoabBonus { get; set; } = 0;
        public float lv7MoabBonus { get; set; } = 0;
        public string lv11ExcludeTags { get; set; } = "";
        public string[] lv11ExcludeTagsList { get; set; } = null!;
        public float lv11NonMoabBonus { get; set; } = 0;
        public float lv11MoabBonus { get; set; } = 0;
        public string lv19BloonTags { get; set; } = "";
        public string[] lv19BloonTagsList { get; set; } = null!;
        public float lv19NonMoabBonus { get; set; } = 0;
        public float lv19MoabBonus { get; set; } = 0;
        public int collisionPass { get; set; } = 0;

        public static implicit operator SaudaAfflictionDamageModifierModel(Args args)
        {
            var model = new SaudaAfflictionDamageModifierModel(
                args.name,
                args.lv7Tags,
                args.lv7NonMoabBonus,
                args.lv7MoabBonus,
                args.lv11ExcludeTags,
                args.lv11NonMoabBonus,
                args.lv11MoabBonus,
                args.lv19BloonTags,
                args.lv19NonMoabBonus,
                args.lv19MoabBonus);
            if (args.lv7TagsList != null)
                model.lv7TagsList = args.lv7TagsList;
            if (args.lv11ExcludeTagsList != null)
                model.lv11ExcludeTagsList = args.lv11ExcludeTagsList;
            if (args.lv19BloonTagsList != null)
                model.lv19BloonTagsList = args.lv19BloonTagsList;
            // Zero is the skip value. A collisionPass of 0 leaves the model's own value, and any
            // other number, such as 2, overwrites it, so a deliberate 0 cannot be set here.
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
