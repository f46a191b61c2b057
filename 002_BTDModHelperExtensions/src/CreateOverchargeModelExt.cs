/*
 * Makes an OverchargeModel from an Args object by passing all its settings to the game constructor
 * in one call and then running OnCreate on the result; both Create overloads go through this
 * implicit conversion. In a default Args the strings are empty, the numbers are 0 and
 * projectileDisplay is null.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using static BTD_Mod_Helper.Extensions.CreateOverchargeModelExt;

namespace BTD_Mod_Helper.Extensions
{
    /// <summary>
    /// Contains all the information needed to make a new OverchargeModel
    /// </summary>
    public static class CreateOverchargeModelExt
    {
        /// <summary>
        /// Arguments which describe an OverchargeModel
        /// Contains all the information needed to make a new OverchargeModel
        /// </summary>
        public class Args : ModelArgs<OverchargeModel>
        {
            /// <summary>
            /// Implicit conversion from Args to OverchargeModel
            /// </summary>
            public static implicit operator OverchargeModel(Args args)
            {
                // Nine positional arguments follow the constructor's order: name, mutationId,
                // maxStacks, durationPerStack, stacksLostPerDuration, rateModifierPerStack,
                // projectileDisplay, buffLocsName, buffLocsFullName. Several share a type, so
                // exchanging maxStacks with stacksLostPerDuration, or buffLocsName with
                // buffLocsFullName, would still compile but pass each value into the other's slot.
                var model = new OverchargeModel(args.name, args.mutationId, args.maxStacks,
                    args.durationPerStack, args.stacksLostPerDuration,
                    args.rateModifierPerStack, args.projectileDisplay, args.buffLocsName,
                    args.buffLocsFullName);
                // The hook is the only step after construction, so it is where a caller can change
                // the model before it is returned.
                args.OnCreate(model);
                // Create() and Create(Args) return this model with nothing else applied after the
                // hook.
                return model;
            }

            /// <summary>
            /// Mutator Id
            /// </summary>
            public string mutationId { get; set; } = "";

            /// <summary>
            /// Max Stacks
            /// </summary>
            public int maxStacks { get; set; } = 0;

            /// <summary>
            /// Stack Duration
            /// </summary>
            public float durationPerStack { get; set; } = 0f;

            /// <summary>
            /// Amount of stacks lost per stack duration.  Is a healing mechanic so can reduce overcharge level.
            /// </summary>
            public int stacksLostPerDuration { get; set; } = 0;

            /// <summary>
            /// Attack Rate Ability Cooldown base amount modification
            /// </summary>
            public float rateModifierPerStack { get; set; } = 0f;

            /// <summary>
            /// Projectile Display
            /// </summary>
            public AssetPathModel projectileDisplay { get; set; } = null!;

            /// <summary>
            /// Mutator Display Name
            /// </summary>
            public string buffLocsName { get; set; } = "";

            /// <summary>
            /// Mutator Description
            /// </summary>
            public string buffLocsFullName { get; set; } = "";
        }

        /// <summary>
        /// OverchargeModel constructor using default arguments
        /// </summary>
        public static OverchargeModel Create() => new Args();

        /// <summary>
        /// OverchargeModel constructor using an Args object
        /// </summary>
        public static OverchargeModel Create(Args args) => args;
    }
}
