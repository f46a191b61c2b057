/*
 * Turns an Args object into a CtAddLayersAndDurationToFreezeModModel: the implicit operator feeds
 * name, extraLayers and extraDuration to the constructor and hands the model to OnCreate, so both
 * Create overloads end in that same conversion.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCtAddLayersAndDurationToFreezeModModelExt
{
    public class Args : ModelArgs<CtAddLayersAndDurationToFreezeModModel>
    {
        public int extraLayers { get; set; } = 0;
        public float extraDuration { get; set; } = 0;
        
        public static implicit operator CtAddLayersAndDurationToFreezeModModel(Args args)
        {
            CtAddLayersAndDurationToFreezeModModel mod = new CtAddLayersAndDurationToFreezeModModel(args.name, args.extraLayers, args.extraDuration);
            args.OnCreate(mod);
            return mod;
        }
    }
    
    public static CtAddLayersAndDurationToFreezeModModel Create() => new Args();
    
    public static CtAddLayersAndDurationToFreezeModModel Create(Args args) => args;
}
