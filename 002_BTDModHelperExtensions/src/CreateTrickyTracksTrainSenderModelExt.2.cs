/*
 * Builds a TrickyTracksTrainSenderModel from an Args object carrying a train path, a sender index
 * and a cost multiplier. The conversion passes name, path and index to the constructor. It sets
 * costMultiplier only when it is nonzero, then hands the model to OnCreate and returns it.
 */
using Il2CppAssets.Scripts.Models.Map.Gizmos;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Simulation.SMath;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTrickyTracksTrainSenderModelExt
{
    public static TrickyTracksTrainSenderModel Create()
    {
        return new CreateTrickyTracksTrainSenderModelExt.Args();
    }

    public static TrickyTracksTrainSenderModel Create(CreateTrickyTracksTrainSenderModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<TrickyTracksTrainSenderModel>
    {
        /// <summary>
        /// Passed through unchanged, so the default null reaches the constructor unless a path is
        /// set.
        /// </summary>
        public Vector3[] trainPath { get; set; } = null;

        public int senderIndex { get; set; } = 0;
        
        public float costMultiplier { get; set; } = 0.0f;
        
        public static implicit operator TrickyTracksTrainSenderModel(Args args)
        {
            var trickyTracksTrainSender = new TrickyTracksTrainSenderModel(args.name, args.trainPath, 
                args.senderIndex);

            if (args.costMultiplier != 0)
            {
                trickyTracksTrainSender.costMultiplier = args.costMultiplier;
            }
            
            args.OnCreate(trickyTracksTrainSender);
            return trickyTracksTrainSender;
        }
    }
}
