/*
 * Builds a FlagshipAttackSpeedIncreaseModel from Args. The name and six settings go to the
 * constructor, and maxStackSize is written afterward only when it is nonzero. Create() converts a
 * default Args, so all numbers are 0, all flags are false and both buff strings are empty. The
 * model is passed to OnCreate before it is returned.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;
using Il2CppInterop.Runtime;
using System;
using UnityEngine;
using Object = Il2CppSystem.Object;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateFlagshipAttackSpeedIncreaseModelExt
    {
        public static FlagshipAttackSpeedIncreaseModel Create()
        {
            return new Args();
        }

        public static FlagshipAttackSpeedIncreaseModel Create(Args args)
        {
            return args;
        }

        public class Args : ModelArgs<FlagshipAttackSpeedIncreaseModel>
        {
            public float attackSpeedIncrease { get; set; } = 0;

            public bool onlyAffectParagon { get; set; } = false;

            public bool dontAffectSelf { get; set; } = false;

            public string buffLocsName { get; set; } = "";

            public string buffIconName { get; set; } = "";

            public int maxStackSize { get; set; } = 0;

            public bool isGlobalRange { get; set; } = false;

            public static implicit operator FlagshipAttackSpeedIncreaseModel(Args args)
            {
                // The constructor takes isGlobalRange before onlyAffectParagon and dontAffectSelf,
                // which is not the order the properties are declared in. Arguments are matched by
                // position, so this sequence must be kept.
                var model = new FlagshipAttackSpeedIncreaseModel(
                    args.name,
                    args.attackSpeedIncrease,
                    args.buffLocsName,
                    args.buffIconName,
                    args.isGlobalRange,
                    args.onlyAffectParagon,
                    args.dontAffectSelf
                    );

                // When maxStackSize is 0, the field is left untouched. A value such as 3 replaces
                // it.
                if (args.maxStackSize != 0)
                {
                    model.maxStackSize = args.maxStackSize;
                    
                }
                args.OnCreate(model);
                return model;
            }
        }
    }
}
