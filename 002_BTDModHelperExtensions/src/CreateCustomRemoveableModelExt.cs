/*
 * Builds a CustomRemoveableModel from an Args object of named settings with defaults, using the
 * same pattern as the mushroom grotto variant but adding removable-area data and a trigger delay
 * in frames. Both Create overloads go through the implicit operator. It passes most settings to
 * the constructor, assigns disableInGameTypes and ids only when they are non-null, and finally
 * calls OnCreate on the finished model. Nullable float and bool settings are converted to the
 * game's nullable type by the local GetIl2CppNullable helpers.
 */
using System;
using System.Collections.Generic;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Unity;
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppAssets.Scripts;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCustomRemoveableModelExt
{
    public static CustomRemoveableModel Create()
    {
        return new Args();
    }
    public static CustomRemoveableModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CustomRemoveableModel>
    {
        /// <summary>
        /// Passed straight to the constructor, so null reaches it unchanged when this is not set.
        /// </summary>
        public RemovableAreaData removeableAreaData { get; set; } = null;
        /// <summary>
        /// Also a constructor argument; the default of zero frames is passed as is.
        /// </summary>
        public int onTriggerFramesToWait { get; set; } = 0;
        public bool isActive { get; set; } = false;
        public AreaType defaultType { get; set; } = AreaType.none;
        public string objecName { get; set; } = "";
        public string menuName { get; set; } = "";
        public string textKey { get; set; } = "";
        public string menuDescription { get; set; } = "";
        public int removealCost { get; set; } = 0;
        public Vector3 position { get; set; }
        public bool useRemovealCostIncreaseModifier { get; set; } = false;
        public float removealCostIncreaseModifier { get; set; } = 0.0f;
        public bool denySellIfStackedTowers { get; set; } = false;
        public bool destroyArea { get; set; } = false;
        public string modPathId { get; set; } = "";
        public float? modPathBloonHeightOffset { get; set; }
        public float? modPathMoabHeightOffset { get; set; }
        public float? modPathBloonScale { get; set; }
        public float? modPathMoabScale { get; set; }
        public bool? modPathBloonInvulnerability { get; set; }
        public bool? modPathMoabInvulnerability { get; set; }
        public GameType[] disableInGameTypes { get; set; } = null;
        public Il2CppSystem.Collections.Generic.List<ObjectId> ids { get; set; } = null;

        public static implicit operator CustomRemoveableModel(Args args)
        {
            // The argument order follows the constructor, not the property order:
            // removeableAreaData and onTriggerFramesToWait come last, after the six converted
            // nullables.
            var model = new CustomRemoveableModel(args.name, args.objecName, args.isActive, args.defaultType, args.removealCost, args.useRemovealCostIncreaseModifier, args.removealCostIncreaseModifier, args.menuName, args.menuDescription, args.position, args.denySellIfStackedTowers, args.destroyArea, args.textKey, args.modPathId, GetIl2CppNullable(args.modPathBloonHeightOffset), GetIl2CppNullable(args.modPathMoabHeightOffset), GetIl2CppNullable(args.modPathBloonScale), GetIl2CppNullable(args.modPathMoabScale), GetIl2CppNullable(args.modPathBloonInvulnerability), GetIl2CppNullable(args.modPathMoabInvulnerability), args.removeableAreaData, args.onTriggerFramesToWait);
            // Unlike the grotto variant, disableInGameTypes is not a constructor argument here. It
            // is set afterwards, and a null leaves the model's constructed value in place.
            if (args.disableInGameTypes != null) model.disableInGameTypes = args.disableInGameTypes;
            // The same rule holds for ids: only a non-null list replaces the constructed value.
            if (args.ids != null) model.ids = args.ids;
            // Called only after both optional assignments, so the hook sees them.
            args.OnCreate(model);
            return model;
        }

        
            static Il2CppSystem.Nullable<float> GetIl2CppNullable(float? nullable)
            {
                // With a value such as 2f, the float is boxed and unboxed into a game nullable
                // holding 2. Without one, Unbox receives null.
                return Il2CppSystem.Nullable<float>.Unbox(nullable.HasValue ? (Il2CppSystem.Object)nullable.GetValueOrDefault() : null);
            }

            static Il2CppSystem.Nullable<bool> GetIl2CppNullable(bool? nullable)
            {
                // The invulnerability flags get the same conversion, so true yields a nullable
                // holding true.
                return Il2CppSystem.Nullable<bool>.Unbox(nullable.HasValue ? (Il2CppSystem.Object)nullable.GetValueOrDefault() : null);
            }
        
    }

}
