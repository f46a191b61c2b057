/*
 * Builds a TrickyTracksTrainSenderModel from a train path and a sender index, sets costMultiplier
 * only when non-zero, and then runs OnCreate.
 */
#pragma warning disable

using Il2CppAssets.Scripts.Models.Map.Gizmos;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppSystem;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTrickyTracksTrainSenderModelExt
{
    public static TrickyTracksTrainSenderModel Create() => new Args();

    public static TrickyTracksTrainSenderModel Create(Args args) => args;

    public class Args : ModelArgs<TrickyTracksTrainSenderModel>
    {
        public static implicit operator TrickyTracksTrainSenderModel(Args args)
        {
            var model = new TrickyTracksTrainSenderModel(
                args.name,
                args.trainPath,
                args.senderIndex)
            {
            };
            if (args.costMultiplier != 0f) model.costMultiplier = args.costMultiplier;
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// Defaults to null, so unless a path array is assigned the constructor receives null for
        /// trainPath.
        /// </summary>
        public Vector3[] trainPath { get; set; } = null!;
        public int senderIndex { get; set; } = 0;
        /// <summary>
        /// At zero nothing is written, leaving the model's own costMultiplier.
        /// </summary>
        public float costMultiplier { get; set; } = 0;
    }
}
