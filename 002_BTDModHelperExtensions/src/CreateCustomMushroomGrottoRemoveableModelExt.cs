/*
 * Builds a CustomMushroomGrottoRemoveableModel from an Args object whose properties carry the
 * constructor values, so callers set only what they need. Both Create overloads end in the Args
 * implicit conversion. That conversion calls the game constructor, copies ids afterwards only when
 * they are given, and then hands the finished model to OnCreate. Optional float and bool settings
 * travel as C# nullables and are converted by GetIl2CppNullable just before the constructor call.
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

public static class CreateCustomMushroomGrottoRemoveableModelExt
{
    /// <summary>
    /// Converts a fresh Args through the implicit operator, so the model gets every default listed
    /// in Args.
    /// </summary>
    public static CustomMushroomGrottoRemoveableModel Create()
    {
        return new Args();
    }
    /// <summary>
    /// The return relies on the implicit conversion below; no other work happens here.
    /// </summary>
    public static CustomMushroomGrottoRemoveableModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CustomMushroomGrottoRemoveableModel>
    {
        public bool isActive { get; set; } = false;
        public AreaType defaultType { get; set; } = AreaType.none;
        public string objecName { get; set; } = "";
        public string menuName { get; set; } = "";
        public string textKey { get; set; } = "";
        public string menuDescription { get; set; } = "";
        public int removealCost { get; set; } = 0;
        /// <summary>
        /// This property has no initializer, so an unset position is the default Vector3 struct.
        /// </summary>
        public Vector3 position { get; set; }
        public bool useRemovealCostIncreaseModifier { get; set; } = false;
        public float removealCostIncreaseModifier { get; set; } = 0.0f;
        public bool denySellIfStackedTowers { get; set; } = false;
        public bool destroyArea { get; set; } = false;
        public string modPathId { get; set; } = "";
        /// <summary>
        /// These six stay null unless set, and null becomes an empty game nullable rather than a
        /// zero.
        /// </summary>
        public float? modPathBloonHeightOffset { get; set; }
        public float? modPathMoabHeightOffset { get; set; }
        public float? modPathBloonScale { get; set; }
        public float? modPathMoabScale { get; set; }
        public bool? modPathBloonInvulnerability { get; set; }
        public bool? modPathMoabInvulnerability { get; set; }
        public GameType[] disableInGameTypes { get; set; } = null;
        public Il2CppSystem.Collections.Generic.List<ObjectId> ids { get; set; } = null;

        public static implicit operator CustomMushroomGrottoRemoveableModel(Args args)
        {
            var model = new CustomMushroomGrottoRemoveableModel(args.name, args.objecName, args.isActive, args.defaultType, args.removealCost, args.useRemovealCostIncreaseModifier, args.removealCostIncreaseModifier, args.menuName, args.menuDescription, args.position, args.denySellIfStackedTowers, args.destroyArea, args.textKey, args.modPathId, GetIl2CppNullable(args.modPathBloonHeightOffset), GetIl2CppNullable(args.modPathMoabHeightOffset), GetIl2CppNullable(args.modPathBloonScale), GetIl2CppNullable(args.modPathMoabScale), GetIl2CppNullable(args.modPathBloonInvulnerability), GetIl2CppNullable(args.modPathMoabInvulnerability), args.disableInGameTypes);
            // Assigned after construction because the constructor takes no ids; when left null,
            // the model keeps its constructed value.
            if (args.ids != null) model.ids = args.ids;
            // Runs last so the hook sees the fully populated model.
            args.OnCreate(model);
            return model;
        }


        static Il2CppSystem.Nullable<float> GetIl2CppNullable(float? nullable)
        {
            // A set value is boxed and then unboxed into the game nullable, so 1.5f yields one
            // holding 1.5. An unset value passes null to Unbox.
            return Il2CppSystem.Nullable<float>.Unbox(nullable.HasValue ? (Il2CppSystem.Object)nullable.GetValueOrDefault() : null);
        }

        static Il2CppSystem.Nullable<bool> GetIl2CppNullable(bool? nullable)
        {
            return Il2CppSystem.Nullable<bool>.Unbox(nullable.HasValue ? (Il2CppSystem.Object)nullable.GetValueOrDefault() : null);
        }
         
    }

}
