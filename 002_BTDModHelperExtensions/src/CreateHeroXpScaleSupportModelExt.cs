/*
 * Builds a HeroXpScaleSupportModel from Args in two stages. Name, isUnique, heroXpScale, filters
 * and the two buff strings go into the constructor. The eight remaining settings are then copied
 * onto the model one by one, each only when it differs from its default, and OnCreate runs last on
 * the finished model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHeroXpScaleSupportModelExt
{
    public static HeroXpScaleSupportModel Create()
    {
        return new Args();
    }
        
    public static HeroXpScaleSupportModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<HeroXpScaleSupportModel>
    {
            
        public bool isUnique { get; set; } = false;
            
        public float heroXpScale { get; set; } = 0f;
            
        public TowerFilterModel[] filters { get; set; } = null;
            
        public bool isGlobal { get; set; } = false;
            
        public bool isCustomRadius { get; set; } = false;
            
        public float customRadius { get; set; } = 0f;
            
        public bool appliesToOwningTower { get; set; } = false;
            
        public bool showBuffIcon { get; set; } = false;
            
        public string buffLocsName { get; set; } = "";
            
        public string buffIconName { get; set; } = "";
            
        public int maxStackSize { get; set; } = 0;
            
        public bool onlyShowBuffIfMutated { get; set; } = false;
            
        public bool onlyAffectParagon { get; set; } = false;
            
        public static implicit operator HeroXpScaleSupportModel(Args args)
        {
            // The constructor gets only these six values; the other settings reach the model
            // through the assignments below.
            var model = new HeroXpScaleSupportModel(
                args.name,
                args.isUnique,
                args.heroXpScale,
                args.filters
            ,
                args.buffLocsName,
                args.buffIconName
            );
            // Each assignment is skipped for false or 0, so a setting left at its default, or set
            // explicitly to false or 0, keeps whatever the constructor gave the model. For
            // example, customRadius = 0 leaves the constructed value in place, while customRadius
            // = 40 overwrites it.
            if (args.isGlobal) model.isGlobal = args.isGlobal;
            if (args.isCustomRadius) model.isCustomRadius = args.isCustomRadius;
            if (args.customRadius != 0) model.customRadius = args.customRadius;
            if (args.appliesToOwningTower) model.appliesToOwningTower = args.appliesToOwningTower;
            if (args.showBuffIcon) model.showBuffIcon = args.showBuffIcon;
            // The test is against 0 only, so a negative maxStackSize is still copied.
            if (args.maxStackSize != 0) model.maxStackSize = args.maxStackSize;
            if (args.onlyShowBuffIfMutated) model.onlyShowBuffIfMutated = args.onlyShowBuffIfMutated;
            if (args.onlyAffectParagon) model.onlyAffectParagon = args.onlyAffectParagon;
            args.OnCreate(model);
            return model;
        }
    }
}
