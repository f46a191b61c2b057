/*
 * Builds a HexManagerModel. The implicit conversion constructs it from name, hex and overlayType,
 * attaches mutators only if the caller supplied a dictionary, and then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHexManagerModelExt
{
    public static HexManagerModel Create()
    {
        return new Args();
    }
        
    public static HexManagerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<HexManagerModel>
    {
            
        public HexModel hex { get; set; } = null;
            
        public Il2CppSystem.Collections.Generic.Dictionary<Il2CppAssets.Scripts.ObjectId, HexManagerModel.HexMutator> mutators { get; set; } = null;
            
        public string overlayType { get; set; } = "";
            
        public static implicit operator HexManagerModel(Args args)
        {
            var model = new HexManagerModel(
                args.name,
                args.hex,
                args.overlayType
            );
            // This is skipped when mutators is null, so leaving it unset keeps whatever dictionary
            // the constructor produced instead of overwriting it with null.
            if (args.mutators != null) model.mutators = args.mutators;
            args.OnCreate(model);
            return model;
        }
    }
}
