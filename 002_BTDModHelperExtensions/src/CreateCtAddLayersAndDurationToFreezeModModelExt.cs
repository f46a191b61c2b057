/*
 * Builds the freeze-boost contest modifier from Args, where extraLayers and extraDuration start at
 * zero. The implicit conversion passes the name and both values to the model's constructor.
 */
using Il2CppAssets.Scripts.Models.ContestedTerritory;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtAddLayersAndDurationToFreezeModModelExt
{
    public static CtAddLayersAndDurationToFreezeModModel Create() => new Args();
    public static CtAddLayersAndDurationToFreezeModModel Create(Args args) => args;

    

    public class Args : ModelArgs<CtAddLayersAndDurationToFreezeModModel>
    {
        public static implicit operator CtAddLayersAndDurationToFreezeModModel(Args args)
        {
            var model = new CtAddLayersAndDurationToFreezeModModel(args.name, args.extraLayers, args.extraDuration);
            // OnCreate runs only after the constructor values are in place, so it sees the
            // finished model.
            args.OnCreate(model);
            return model;
        }

        public int extraLayers { get; set; } = 0;


        public float extraDuration { get; set; } = 0f;
    }
}
