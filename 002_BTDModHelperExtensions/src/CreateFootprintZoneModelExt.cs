/*
 * Builds a FootprintZoneModel in two stages. The constructor receives the name, isUnique,
 * footprintReduction, mutatorId and filters. Ten further settings are then copied onto the model,
 * each guarded by its own test. Booleans are copied only when true and numbers only when nonzero,
 * so false or 0 leaves the constructed value in place. The two buff strings are copied whenever
 * they are not null, and OnCreate runs after every optional field.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;
using Il2CppInterop.Runtime;
using System;
using UnityEngine;
using Object = Il2CppSystem.Object;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateFootprintZoneModelExt
    {
        public static FootprintZoneModel Create()
        {
            return new Args();
        }

        public static FootprintZoneModel Create(Args args)
        {
            return args;
        }

        public class Args : ModelArgs<FootprintZoneModel>
        {
            public float footprintReduction { get; set; } = 0;

            public string mutatorId { get; set; } = "";

            public bool isUnique { get; set; } = false;

            public TowerFilterModel[] filters { get; set; } = null;

            public bool isGlobal { get; set; } = false;

            /// <summary>
            /// customRadius is written independently of this flag, because each setting is applied
            /// on its own test.
            /// </summary>
            public bool isCustomRadius { get; set; } = false;

            public float customRadius { get; set; } = 0;

            public bool appliesToOwningTower { get; set; } = false;

            public bool showBuffIcon { get; set; } = false;

            public string buffLocsName { get; set; } = "";

            public string buffIconName { get; set; } = "";

            public int maxStackSize { get; set; } = 0;

            public bool onlyShowBuffIfMutated { get; set; } = false;

            public bool onlyAffectParagon { get; set; } = false;

            public static implicit operator FootprintZoneModel(Args args)
            {
                // The constructor takes isUnique before footprintReduction, which differs from the
                // declaration order of the properties. Arguments are matched by position.
                var model = new FootprintZoneModel(
                    args.name,
                    args.isUnique,
                    args.footprintReduction,
                    args.mutatorId,
                    args.filters
                    );

                // A guarded bool can only switch a field on. Setting isGlobal to false leaves
                // whatever value the model already holds.
                if (args.isGlobal)
                {
                    model.isGlobal = args.isGlobal;
                    
                }
                if (args.isCustomRadius)
                {
                    model.isCustomRadius = args.isCustomRadius;
                    
                }
                if (args.customRadius != 0)
                {
                    model.customRadius = args.customRadius;
                    
                }
                if (args.appliesToOwningTower)
                {
                    model.appliesToOwningTower = args.appliesToOwningTower;
                    
                }
                if (args.showBuffIcon)
                {
                    model.showBuffIcon = args.showBuffIcon;
                    
                }
                // Unlike the other settings, the strings are tested only for null. The default
                // initializer value is not null, so it passes the test and is written to the
                // model. Only an explicit null keeps the constructed value.
                if (args.buffLocsName != null)
                {
                    model.buffLocsName = args.buffLocsName;
                    
                }
                if (args.buffIconName != null)
                {
                    model.buffIconName = args.buffIconName;
                    
                }
                // For example, a maxStackSize of 4 is written, while 0 leaves the field as it was
                // built.
                if (args.maxStackSize != 0)
                {
                    model.maxStackSize = args.maxStackSize;
                    
                }
                if (args.onlyShowBuffIfMutated)
                {
                    model.onlyShowBuffIfMutated = args.onlyShowBuffIfMutated;
                    
                }
                if (args.onlyAffectParagon)
                {
                    model.onlyAffectParagon = args.onlyAffectParagon;
                    
                }
                args.OnCreate(model);
                return model;
            }
        }
    }
}
