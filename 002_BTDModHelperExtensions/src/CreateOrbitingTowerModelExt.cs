/*
 * Creates an OrbitingTowerModel by implicitly converting an Args object, which both Create
 * overloads rely on. The conversion hands name, rotationDegreesPerFrame, radius, ignoreRotation,
 * offset and dontUseParentOrigin straight to the constructor and then runs OnCreate. With a
 * default Args the floats are 0, the flags are false and offset is a default-constructed Vector2.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Simulation.SMath;
using static BTD_Mod_Helper.Extensions.CreateOrbitingTowerModelExt;

namespace BTD_Mod_Helper.Extensions
{
    /// <summary>
    /// Contains all the information needed to make a new OrbitingTowerModel
    /// </summary>
    public static class CreateOrbitingTowerModelExt
    {
        /// <summary>
        /// Arguments which describe an OrbitingTowerModel
        /// Contains all the information needed to make a new OrbitingTowerModel
        /// </summary>
        public class Args : ModelArgs<OrbitingTowerModel>
        {
            /// <summary>
            /// Implicit conversion from Args to OrbitingTowerModel
            /// </summary>
            public static implicit operator OrbitingTowerModel(Args args)
            {
                // Every value is set through the constructor in this fixed order, and nothing is
                // changed afterwards apart from what OnCreate does; ignoreRotation and
                // dontUseParentOrigin are both bool, so exchanging their positions would still
                // compile but pass each flag into the other's slot.
                var model = new OrbitingTowerModel(args.name, args.rotationDegreesPerFrame,
                    args.radius, args.ignoreRotation, args.offset, args.dontUseParentOrigin);
                // OnCreate sees the model as constructed and can alter it before it is returned.
                args.OnCreate(model);
                return model;
            }

            /// <summary>
            /// Rotation Speed (Degrees/Second)
            /// </summary>
            public float rotationDegreesPerFrame { get; set; } = 0f;            

            /// <summary>
            /// Orbit Radius (Units)
            /// </summary>
            public float radius { get; set; } = 0f;

            /// <summary>
            /// If the rotations should move in a counterclockwise motion
            /// </summary>
            public bool ignoreRotation { get; set; } = false;

            /// <summary>
            /// Offset to add to the base orbiting position
            /// </summary>
            public Vector2 offset { get; set; } = new Vector2();

            /// <summary>
            /// Dont Use Parent Origin Position.  Only used if origin exists like when farm plants are instantiated.
            /// </summary>
            public bool dontUseParentOrigin { get; set; } = false;
        }

        /// <summary>
        /// OrbitingTowerModel constructor using default arguments
        /// </summary>
        public static OrbitingTowerModel Create() => new Args();

        /// <summary>
        /// OrbitingTowerModel constructor using an Args object
        /// </summary>
        public static OrbitingTowerModel Create(Args args) => args;
    }
}
