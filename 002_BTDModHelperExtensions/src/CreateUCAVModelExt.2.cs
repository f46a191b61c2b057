/*
 * Builds a UCAVModel from a duration, uavTowerModel, ucavTowerModel and effectAtTowerEndModel. The
 * three models default to null and are passed to the constructor unchanged, along with name and
 * duration. durationFrames is written afterwards only when nonzero, and the model is then passed
 * to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateUCAVModelExt
{
    public static UCAVModel Create()
    {
        return new CreateUCAVModelExt.Args();
    }

    public static UCAVModel Create(CreateUCAVModelExt.Args args)
    {
        return args;
    }

    public class Args : ModelArgs<UCAVModel>
    {
        public float duration { get; set; } = 0.0f;

        public int durationFrames { get; set; } = 0;

        public TowerModel uavTowerModel { get; set; } = null;

        public TowerModel ucavTowerModel { get; set; } = null;

        public EffectModel effectAtTowerEndModel { get; set; } = null;
        
        public static implicit operator UCAVModel(Args args)
        {
            var ucav = new UCAVModel(args.name, args.duration, args.uavTowerModel, args.ucavTowerModel,
                args.effectAtTowerEndModel);

            if (args.durationFrames != 0)
            {
                ucav.durationFrames = args.durationFrames;
            }
            
            args.OnCreate(ucav);
            return ucav;
        }
    }
}
