/*
 * Builds an ObynGlobalSupportModel from a settable Args object. Both Create overloads return an
 * Args value, so the real work happens in the implicit conversion on Args. That conversion calls
 * the model constructor with the five float values and five mutator id strings. It then copies
 * each of the seven reference-typed properties only when it is non-null, and finally hands the
 * finished model to OnCreate. Each conversion constructs a new model, so one Args instance can
 * produce several.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
namespace BTD_Mod_Helper.Extensions;
public static class CreateObynGlobalSupportModelExt
{
    public static ObynGlobalSupportModel Create()
    {
        // The empty Args is converted through the implicit operator, so the model is built
        // entirely from default values.
        return new Args();
    }

    public static ObynGlobalSupportModel Create(Args args)
    {
        // Returning args runs the implicit operator below; the caller gets a new model, never the
        // Args object itself.
        return args;
    }

    public class Args : ModelArgs<ObynGlobalSupportModel>
    {
        public static implicit operator ObynGlobalSupportModel(Args args)
        {
            // Constructor arguments are always passed, even at their defaults: a float left unset
            // reaches the model as 0, and an unset id reaches it as the empty string.
            var model = new ObynGlobalSupportModel(args.name, args.dotjRangeMultiplier, args.dotsProjectileRadius, args.dotsMoabDamage, args.tornadoAttackCooldownReduction, args.mmAbilityCooldownMultiplier, args.mutatorIdRange, args.mutatorIdProjectileRadius, args.mutatorIdMoabDamage, args.mutatorIdCooldownMultiplier, args.mutatorIdTornadoRateMultiplier);
            // The null check means an unset property keeps whatever the constructor put on the
            // model instead of being overwritten with null; the next six lines follow the same
            // rule.
            if (args.damageModifierForTag != null) { model.damageModifierForTag = args.damageModifierForTag; }
            if (args.rangeMutator != null) { model.rangeMutator = args.rangeMutator; }
            if (args.projectileRadiusMutator != null) { model.projectileRadiusMutator = args.projectileRadiusMutator; }
            if (args.damageTypeMutator != null) { model.damageTypeMutator = args.damageTypeMutator; }
            if (args.abilityCooldownMutator != null) { model.abilityCooldownMutator = args.abilityCooldownMutator; }
            if (args.tornadoRateMutator != null) { model.tornadoRateMutator = args.tornadoRateMutator; }
            if (args.attackRateMutator != null) { model.attackRateMutator = args.attackRateMutator; }
            // OnCreate runs only after every optional property has been applied, so it sees the
            // finished model.
            args.OnCreate(model);
            return model;
        }

        public float dotjRangeMultiplier { get; set; } = 0f;

        public float dotsProjectileRadius { get; set; } = 0f;

        public float dotsMoabDamage { get; set; } = 0f;

        public float tornadoAttackCooldownReduction { get; set; } = 0f;

        public float mmAbilityCooldownMultiplier { get; set; } = 0f;

        public string mutatorIdRange { get; set; } = "";

        public string mutatorIdProjectileRadius { get; set; } = "";

        public string mutatorIdMoabDamage { get; set; } = "";

        public string mutatorIdCooldownMultiplier { get; set; } = "";

        public string mutatorIdTornadoRateMultiplier { get; set; } = "";

        public DamageModifierForTagModel damageModifierForTag { get; set; } = null;

        public ObynGlobalSupportModel.RangeMutatorClass rangeMutator { get; set; } = null;

        public ObynGlobalSupportModel.ProjectileRadiusMutatorClass projectileRadiusMutator { get; set; } = null;

        public ObynGlobalSupportModel.DamageTypeMutatorClass damageTypeMutator { get; set; } = null;

        public ObynGlobalSupportModel.AbilityCooldownMutatorClass abilityCooldownMutator { get; set; } = null;

        public ObynGlobalSupportModel.TornadoRateMutatorClass tornadoRateMutator { get; set; } = null;

        public ObynGlobalSupportModel.AttackRateMutatorClass attackRateMutator { get; set; } = null;
    }
}
