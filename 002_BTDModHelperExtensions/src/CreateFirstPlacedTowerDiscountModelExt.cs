/*
 * Builds a FirstPlacedTowerDiscountModel. The name and five settings go to the constructor.
 * towerSet, which the constructor does not take, is written afterward, and only when it differs
 * from 0. The model then goes to OnCreate and is returned.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppInterop.Runtime;
using System;
using UnityEngine;
using Object = Il2CppSystem.Object;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateFirstPlacedTowerDiscountModelExt
    {
        public static FirstPlacedTowerDiscountModel Create()
        {
            return new Args();
        }

        public static FirstPlacedTowerDiscountModel Create(Args args)
        {
            return args;
        }

        public class Args : ModelArgs<FirstPlacedTowerDiscountModel>
        {
            public float discountMultiplier { get; set; } = 0;

            public string[] towerTypes { get; set; } = null;

            public bool inverseTowerTypes { get; set; } = false;

            public TowerSet[] towerSets { get; set; } = null;

            /// <summary>
            /// The literal 0 converts to any enum type, so this is the default TowerSet value.
            /// Keeping it means the assignment after construction is skipped.
            /// </summary>
            public TowerSet towerSet { get; set; } = 0;

            public bool inverseSets { get; set; } = false;

            public static implicit operator FirstPlacedTowerDiscountModel(Args args)
            {
                var model = new FirstPlacedTowerDiscountModel(
                    args.name,
                    args.discountMultiplier,
                    args.towerTypes,
                    args.inverseTowerTypes,
                    args.towerSets,
                    args.inverseSets
                    );

                // Only a nonzero towerSet overwrites the model's field. With the default 0, the
                // field stays as construction set it.
                if (args.towerSet != 0)
                {
                    model.towerSet = args.towerSet;
                    
                }
                args.OnCreate(model);
                return model;
            }
        }
    }
}
