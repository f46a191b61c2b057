/*
 * Builds a FollowCursorModel, which takes only the inherited name, so Args declares no settings of
 * its own. Both Create overloads return an Args that the implicit conversion turns into the model.
 * The model goes through OnCreate before it is returned.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppInterop.Runtime;
using System;
using UnityEngine;
using Object = Il2CppSystem.Object;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateFollowCursorModelExt
    {
        public static FollowCursorModel Create()
        {
            return new Args();
        }

        public static FollowCursorModel Create(Args args)
        {
            return args;
        }

        public class Args : ModelArgs<FollowCursorModel>
        {
            public static implicit operator FollowCursorModel(Args args)
            {
                var model = new FollowCursorModel(args.name);

                args.OnCreate(model);
                return model;
            }
        }
    }
}
