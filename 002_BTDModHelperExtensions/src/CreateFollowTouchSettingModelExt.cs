/*
 * Builds a FollowTouchSettingModel from three flags held on Args, all passed to the constructor
 * with the name. Create() sets all three to false. The model goes through OnCreate and is
 * returned.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppInterop.Runtime;
using System;
using UnityEngine;
using Object = Il2CppSystem.Object;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateFollowTouchSettingModelExt
    {
        public static FollowTouchSettingModel Create()
        {
            return new Args();
        }

        public static FollowTouchSettingModel Create(Args args)
        {
            return args;
        }

        public class Args : ModelArgs<FollowTouchSettingModel>
        {
            public bool isSelectable { get; set; } = false;

            public bool stayInTowerRange { get; set; } = false;

            public bool isOnSubTower { get; set; } = false;

            public static implicit operator FollowTouchSettingModel(Args args)
            {
                // The constructor expects isOnSubTower before stayInTowerRange, the reverse of
                // their declaration order. Because bools are matched by position, swapping them
                // here would compile and flip their meaning.
                var model = new FollowTouchSettingModel(
                    args.name,
                    args.isSelectable,
                    args.isOnSubTower,
                    args.stayInTowerRange
                    );

                args.OnCreate(model);
                return model;
            }
        }
    }
}
