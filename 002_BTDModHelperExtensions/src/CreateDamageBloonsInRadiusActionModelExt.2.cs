/*
 * Builds a DamageBloonsInRadiusActionModel from Args. The constructor receives name, actionId, the
 * explosion radius and damage, and the effect reference, and OnCreate is called on the result
 * before it is returned.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors.Actions;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageBloonsInRadiusActionModelExt
{
    public static DamageBloonsInRadiusActionModel Create() =>
        new Args();

    public static DamageBloonsInRadiusActionModel
        Create(Args args) => args;

    public class Args : ModelArgs<DamageBloonsInRadiusActionModel>
    {
        public float explosionRadius { get; set; } = 0;
        public float explosionDamage { get; set; } = 0;
        /// <summary>
        /// The initializer runs once per Args instance, so each Args gets its own PrefabReference
        /// rather than sharing one.
        /// </summary>
        public PrefabReference explosionFx { get; set; } = new PrefabReference {guidRef = ""};
        public string actionId { get; set; } = "";

        public static implicit
            operator DamageBloonsInRadiusActionModel(Args args)
        {
            // actionId is declared last but must be passed second, right after name, to match the
            // constructor.
            var model = new DamageBloonsInRadiusActionModel(args.name,
                args.actionId,
                args.explosionRadius,
                args.explosionDamage,
                args.explosionFx);

            args.OnCreate(model);
            return model;
        }
    }
}
