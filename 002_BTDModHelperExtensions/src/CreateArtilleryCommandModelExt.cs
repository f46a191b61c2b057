/*
 * Creates an ArtilleryCommandModel by passing name, givesBuff, buffFrames and
 * otherTowerEffectModel to the constructor and then running OnCreate. There are no
 * post-construction assignments.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateArtilleryCommandModelExt
{
    // Constructors
    public static ArtilleryCommandModel Create() => new CreateArtilleryCommandModelExt.Args();
    
    public static ArtilleryCommandModel Create(Args args) => args;
    
    public class Args : ModelArgs<ArtilleryCommandModel>
    {
        public bool givesBuff { get; set; } = false;
        /// <summary>
        /// buffFrames is a frame count passed through as given. With the default 0, the constructor
        /// receives zero frames.
        /// </summary>
        public int buffFrames { get; set; } = 0;
        public EffectModel otherTowerEffectModel { get; set; } = null;
        
        public static implicit operator ArtilleryCommandModel(Args args)
        {
            var result = new ArtilleryCommandModel(
                args.name,
                args.givesBuff,
                args.buffFrames,
                args.otherTowerEffectModel
            );

            args.OnCreate(result);
            return result;
        }
    }
}
