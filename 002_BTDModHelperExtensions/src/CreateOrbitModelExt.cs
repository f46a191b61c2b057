/*
 * Builds an OrbitModel from an Args object whose implicit conversion passes name, projectile,
 * count and range to the game constructor and then runs OnCreate. Create() uses a default Args, in
 * which projectile is null and count and range are 0, and Create(Args) uses the caller's.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using System;
using static BTD_Mod_Helper.Extensions.CreateOrbitModelExt;

namespace BTD_Mod_Helper.Extensions
{
    /// <summary>
    /// Contains all the information needed to make a new OrbitModel
    /// </summary>
    public static class CreateOrbitModelExt
    {
        /// <summary>
        /// Arguments which describe an OrbitModel
        /// Contains all the information needed to make a new OrbitModel
        /// </summary>
        public class Args : ModelArgs<OrbitModel>
        {
            /// <summary>
            /// Implicit conversion from Args to OrbitModel
            /// </summary>
            public static implicit operator OrbitModel(Args args)
            {
                // Argument order is name, projectile, count, range, matching the OrbitModel
                // constructor; there is no override step after construction, so every setting goes
                // in through this call.
                OrbitModel model = new OrbitModel(args.name, args.projectile,
                    args.count, args.range);
                // The hook gets the constructed model before it is returned, so edits made there
                // are kept.
                args.OnCreate(model);
                return model;
            }

            /// <summary>
            /// Projectile to spawn
            /// </summary>
            public ProjectileModel projectile { get; set; } = null!;

            /// <summary>
            /// Number of projectiles to spawn
            /// </summary>
            public int count { get; set; } = 0;

            /// <summary>
            /// Range combined with the tower and projectile range to test against for Intervaled - IgnoreTargetting Range Check
            /// </summary>
            public float range { get; set; } = 0f;
        }

        /// <summary>
        /// OrbitModel constructor using default arguments
        /// </summary>
        public static OrbitModel Create() => new Args();

        /// <summary>
        /// OrbitModel constructor using an Args object
        /// </summary>
        public static OrbitModel Create(Args args) => args;
    }
}
