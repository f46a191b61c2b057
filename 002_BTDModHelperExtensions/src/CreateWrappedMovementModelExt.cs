/*
 * Builds a WrappedMovementModel from an Args object. The conversion passes name and the start and
 * end vectors to the constructor, sets speed afterward only when it is nonzero, calls OnCreate and
 * returns the model. Create() and Create(args) both go through it.
 */
using BTD_Mod_Helper.Api.Helpers;
using Il2CppAssets.Scripts.Simulation.SMath;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for WrappedMovementModel
/// </summary>
public static class CreateWrappedMovementModelExt
{
    public static Il2CppAssets.Scripts.Models.Behaviors.WrappedMovementModel Create()
    {
        return new CreateWrappedMovementModelExt.Args();
    }

    public static Il2CppAssets.Scripts.Models.Behaviors.WrappedMovementModel Create(CreateWrappedMovementModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Behaviors.WrappedMovementModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Behaviors.WrappedMovementModel(Args args)
        {
            var instance = new Il2CppAssets.Scripts.Models.Behaviors.WrappedMovementModel(
                args.name,
                args.start,
                args.end);
            // speed is set after construction, and 0f counts as unset, so 3f is applied while 0f
            // leaves the constructor's value.
            if (!(args.speed == 0f)) instance.speed = args.speed;
            
            args.OnCreate(instance);
            return instance;
        }

        /// <summary>
        /// start and end read and write private fields that have no initializer, so when left unset
        /// they pass the fields' default value to the constructor.
        /// </summary>
        public Il2CppAssets.Scripts.Simulation.SMath.Vector3 start
        {
            get => _start;
            set => _start = value;
        }
        
        public Il2CppAssets.Scripts.Simulation.SMath.Vector3 end
        {
            get => _end;
            set => _end = value;
        }
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float speed { get; set; } = 0f;
        
        private Vector3 _start;
        private Vector3 _end;
    }
}
