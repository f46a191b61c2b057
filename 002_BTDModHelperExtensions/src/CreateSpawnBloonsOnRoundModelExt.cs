/*
 * Builds a SpawnBloonsOnRoundModel from a bloonId, a count, a round and distanceAlongTrack, which
 * is null by default and passed through unchanged.
 */
using Il2CppArgs = Il2CppAssets.Scripts.Models.SimulationBehaviors.SpawnBloonsOnRoundModel;
using Il2CppModel = Il2CppAssets.Scripts.Models.SimulationBehaviors.SpawnBloonsOnRoundModel;


namespace BTD_Mod_Helper.Extensions;

public static class CreateSpawnBloonsOnRoundModelExt
{
    public static Il2CppArgs Create() => new Args();

    public static Il2CppArgs Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppModel>
    {
        public string bloonId { get; set; } = "";
        public int count { get; set; } = 0;
        public float[] distanceAlongTrack { get; set; } = null;
        public int round { get; set; } = 0;

        public static implicit operator Il2CppModel(Args args)
        {
            // This constructor takes no name, so name is left out of the argument list.
            var model = new Il2CppModel(
                args.bloonId,
                args.count,
                args.distanceAlongTrack,
                args.round
            );
            // name is applied after construction, and only when non-null; a null name leaves
            // whatever the constructor set.
            if (args.name != null) model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
