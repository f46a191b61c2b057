using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// A ModelExt class to use when creating the model, allowing you to use auto-complete to see what variables you may want to set
/// </summary>
public static class CreateAddGravityToEntityModelExt
{
    /// <summary>
    /// Creates the model, just like you would with 'new AddGravityToEntityModel'
    /// </summary>
    public static AddGravityToEntityModel Create() => new Args();
    
    /// <summary>
    /// Creates the model, just like you would with 'new AddGravityToEntityModel'
    /// </summary>
    /// <param name="args">Arguments (Variables) to set in the model</param>
    public static AddGravityToEntityModel Create(Args args) => args;
    
    /// <summary>
    /// An argument class for creating a model, allowing you to set variable initially
    /// </summary>
    public class Args : ModelArgs<AddGravityToEntityModel>
    {
        /// <summary>
        /// Perform an implicit conversion, so there's not an unnecessary .Create call
        /// </summary>
        public static implicit operator AddGravityToEntityModel(Args args)
        {
            // All nineteen values go to the constructor in this fixed order; every float defaults
            // to 0 and every bool to false, so an unset Args has no mass, motion, gravity or tilt.
            // The accelleration spelling matches the constructor's names and must stay as written.
            AddGravityToEntityModel model = new AddGravityToEntityModel(args.name, args.mass, args.velocityX, args.velocityY, args.velocityZ, args.accellerationX, args.accellerationY, args.accellerationZ, args.gravityX, args.gravityY, args.gravityZ, args.impulseX, args.impulseY, args.impulseZ, args.impulseOverridesVelocity, args.canImpulseIfNotGrounded, args.tiltBasedOnVelocity, args.maxTiltAngle, args.groundPlaneY);
            // Nothing is overridden after construction, so the hook is the only later step.
            args.OnCreate(model);
            return model;
        }
        /// <summary>
        /// The mass of the entity
        /// </summary>
        public float mass { get; set; } = default;
        /// <summary>
        /// The initial X velocity for the entity, blank value of 0 means no velocity initially
        /// </summary>
        public float velocityX { get; set; } = default;
        /// <summary>
        /// The initial Y velocity for the entity, blank value of 0 means no velocity initially
        /// </summary>
        public float velocityY { get; set; } = default;
        /// <summary>
        /// The initial Z velocity for the entity, blank value of 0 means no velocity initially
        /// </summary>
        public float velocityZ { get; set; } = default;
        /// <summary>
        /// The X accelleration for the entity, blank value of 0 means no accelleration, and thus never moves faster in that axis
        /// </summary>
        public float accellerationX { get; set; } = default;
        /// <summary>
        /// The Y accelleration for the entity, blank value of 0 means no accelleration, and thus never moves faster in that axis
        /// </summary>
        public float accellerationY { get; set; } = default;
        /// <summary>
        /// The Z accelleration for the entity, blank value of 0 means no accelleration, and thus never moves faster in that axis
        /// </summary>
        public float accellerationZ { get; set; } = default;
        /// <summary>
        /// Gravity's X strength
        /// </summary>
        public float gravityX { get; set; } = default;
        /// <summary>
        /// Gravity's Y strength
        /// </summary>
        public float gravityY { get; set; } = default;
        /// <summary>
        /// Gravity's Z strength
        /// </summary>
        public float gravityZ { get; set; } = default;
        /// <summary>
        /// The X strength of a potential impulse, more useful as reminder for code that applies such an impulse
        /// </summary>
        public float impulseX { get; set; } = default;
        /// <summary>
        /// The Y strength of a potential impulse, more useful as reminder for code that applies such an impulse
        /// </summary>
        public float impulseY { get; set; } = default;
        /// <summary>
        /// The Z strength of a potential impulse, more useful as reminder for code that applies such an impulse
        /// </summary>
        public float impulseZ { get; set; } = default;
        /// <summary>
        /// Can an impulse cancel existing velocity
        /// </summary>
        public bool impulseOverridesVelocity { get; set; } = default;
        /// <summary>
        /// Can an impulse happen if you're not on the ground
        /// </summary>
        public bool canImpulseIfNotGrounded { get; set; } = default;
        /// <summary>
        /// If the entity should tilt based on its current velocity
        /// </summary>
        public bool tiltBasedOnVelocity { get; set; } = default;
        /// <summary>
        /// The maximum angle the entity tilts
        /// </summary>
        public float maxTiltAngle { get; set; } = default;
        /// <summary>
        /// Your Y location that's touching the ground, which will never have effect until your Y location is below this value
        /// </summary>
        public float groundPlaneY { get; set; } = default;
    }
}
