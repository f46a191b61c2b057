using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppAssets.Scripts.Models.Towers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// A ModelExt class to use when creating the model, allowing you to use auto-complete to see what variables you may want to set
/// </summary>
public static class CreateAddBerserkerBrewToProjectileModelExt
{
    /// <summary>
    /// Creates the model, just like you would with 'new AddBerserkerBrewToProjectileModel'
    /// </summary>
    public static AddBerserkerBrewToProjectileModel Create() => new Args();
    
    /// <summary>
    /// Creates the model, just like you would with 'new AddBerserkerBrewToProjectileModel'
    /// </summary>
    /// <param name="args">Arguments (Variables) to set in the model</param>
    public static AddBerserkerBrewToProjectileModel Create(Args args) => args;
    
    /// <summary>
    /// An argument class for creating a model, allowing you to set variable initially
    /// </summary>
    public class Args : ModelArgs<AddBerserkerBrewToProjectileModel>
    {
        /// <summary>
        /// Perform an implicit conversion, so there's not an unnecessary .Create call
        /// </summary>
        public static implicit operator AddBerserkerBrewToProjectileModel(Args args)
        {
            // Every value on Args goes straight to the constructor, so an unset string arrives as
            // "" and an unset array as null, not as a missing argument.
            AddBerserkerBrewToProjectileModel model = new AddBerserkerBrewToProjectileModel(args.name, args.mutationId, args.lifespan, args.cap, args.damageUp, args.pierceUp, args.rateUp, args.rangeUp, args.ignoreList, args.weapBehaviors, args.towerBehaviors, args.ignoreMutationsByOrder, args.rebuffBlockTime, args.assetId, args.buffLocsName, args.buffIconName, args.mutatorsToRemove);
            // Frames are only written over what the constructor produced when a non-zero value was
            // given, so leaving lifespanFrames at 0 keeps the constructor's own result rather than
            // forcing zero.
            if (args.lifespanFrames != default)
            {
                model.lifespanFrames = args.lifespanFrames;
            }
            // Same rule as lifespanFrames: 0 means keep whatever the constructor set, so an
            // explicit zero here can never be applied.
            if (args.rebuffBlockTimeFrames != default)
            {
                model.rebuffBlockTimeFrames = args.rebuffBlockTimeFrames;
            }
            // Null means not given; only a real array replaces the list the constructor built from
            // mutatorsToRemove, and an empty array still replaces it.
            if (!(args.mutatorsToRemoveList is null))
            {
                model.mutatorsToRemoveList = args.mutatorsToRemoveList;
            }
            // A given mutator replaces the constructor's one outright, so its settings win over
            // damageUp, pierceUp and the other values passed above.
            if (!(args.mutator is null))
            {
                model.mutator = args.mutator;
            }
            // Only a non-null blocker is written, so the constructor's blocker stays in place when
            // none is given.
            if (!(args.blocker is null))
            {
                model.blocker = args.blocker;
            }
            // Zero is treated as not given, so collisionPass can only be changed to a non-zero
            // value here.
            if (args.collisionPass != default)
            {
                model.collisionPass = args.collisionPass;
            }
            // OnCreate runs after every override above, so a hook sees the finished model and
            // anything it changes is final.
            args.OnCreate(model);
            return model;
        }
        /// <summary>
        /// Passed unchanged to the constructor; 0 is sent when left unset.
        /// </summary>
        public int cap { get; set; } = default;
        /// <summary>
        /// Passed to the constructor as is; the default is an empty string, not null.
        /// </summary>
        public string ignoreList { get; set; } = "";
        /// <summary>
        /// The id of the mutator
        /// </summary>
        public string mutationId { get; set; } = "";
        /// <summary>
        /// The time in seconds this mutator will last
        /// </summary>
        public float lifespan { get; set; } = default;
        /// <summary>
        /// The time in frames this mutator will last
        /// </summary>
        public int lifespanFrames { get; set; } = default;
        /// <summary>
        /// The damage the berserker brew will add as a percentage
        /// </summary>
        public float damageUp { get; set; } = default;
        /// <summary>
        /// The pierce the berserker brew will add as a percentage
        /// </summary>
        public float pierceUp { get; set; } = default;
        /// <summary>
        /// The attack speed the berserker brew will add as a percentage
        /// </summary>
        public float rateUp { get; set; } = default;
        /// <summary>
        /// The range the berserker brew will add as a percentage
        /// </summary>
        public float rangeUp { get; set; } = default;
        /// <summary>
        /// The time in seconds before the berserker brew can reapply to the projectile after it has expired
        /// </summary>
        public float rebuffBlockTime { get; set; } = default;
        /// <summary>
        /// The time in frames before the berserker brew can reapply to the projectile after it has expired
        /// </summary>
        public int rebuffBlockTimeFrames { get; set; } = default;
        /// <summary>
        /// A list of weapon behavior models that should be disabled if the projectile is brewed
        /// </summary>
        public WeaponBehaviorModel[] weapBehaviors { get; set; } = null;
        /// <summary>
        /// A list of tower behavior models that should be disabled if the projectile is brewed
        /// </summary>
        public TowerBehaviorModel[] towerBehaviors { get; set; } = null;
        /// <summary>
        /// Left null unless set, and that null goes to the constructor as is.
        /// </summary>
        public string[] ignoreMutationsByOrder { get; set; } = null;
        /// <summary>
        /// The asset id of the prefab that should be attached to the projectile when the mutator is applied
        /// </summary>
        public PrefabReference assetId { get; set; } = new()
        {
            guidRef = ""
        };
        /// <summary>
        /// The guid of the localized text for the mutator
        /// </summary>
        public string buffLocsName { get; set; } = "";
        /// <summary>
        /// The GUID of the mutator icon to be displayed over affected projectiles
        /// </summary>
        public string buffIconName { get; set; } = "";
        /// <summary>
        /// Passed to the constructor; mutatorsToRemoveList, when given, is written over the model
        /// afterwards.
        /// </summary>
        public string mutatorsToRemove { get; set; } = "";
        /// <summary>
        /// Only used when non-null; it then replaces the model's list after construction.
        /// </summary>
        public string[] mutatorsToRemoveList { get; set; } = null;
        /// <summary>
        /// Only applied when non-null, after construction.
        /// </summary>
        public AddBerserkerBrewToProjectileModel.BeserkerBrewMutator mutator { get; set; } = null;
        /// <summary>
        /// Only applied when non-null, after construction.
        /// </summary>
        public AddBerserkerBrewToProjectileModel.BlockerMutator blocker { get; set; } = null;
        /// <summary>
        /// Zero counts as unset, so it only reaches the model when non-zero.
        /// </summary>
        public int collisionPass { get; set; } = default;
    }
}
