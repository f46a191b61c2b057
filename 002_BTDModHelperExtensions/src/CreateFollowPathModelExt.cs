/*
 * Builds a FollowPathModel. The name, speed, path, easePath and destroyAtEndOfPath go to the
 * constructor. speedFrames, Speed and collisionPass are then written one by one, each only when it
 * is nonzero. Vector3 here comes from the game's SMath namespace, because UnityEngine is not
 * imported. OnCreate receives the model after all fields are set.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppInterop.Runtime;
using Il2CppAssets.Scripts.Simulation.SMath;
using System;
using Object = Il2CppSystem.Object;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateFollowPathModelExt
    {
        public static FollowPathModel Create()
        {
            return new Args();
        }

        public static FollowPathModel Create(Args args)
        {
            return args;
        }

        public class Args : ModelArgs<FollowPathModel>
        {
            public Vector3[] path { get; set; } = null;

            public Vector3[] easePath { get; set; } = null;

            public bool destroyAtEndOfPath { get; set; } = false;

            public float speed { get; set; } = 0;

            public float speedFrames { get; set; } = 0;

            /// <summary>
            /// Distinct from lowercase speed. speed feeds the constructor, while this property is
            /// assigned afterward.
            /// </summary>
            public float Speed { get; set; } = 0;

            public int collisionPass { get; set; } = 0;

            public static implicit operator FollowPathModel(Args args)
            {
                var model = new FollowPathModel(
                    args.name,
                    args.speed,
                    args.path,
                    args.easePath,
                    args.destroyAtEndOfPath
                    );

                if (args.speedFrames != 0)
                {
                    model.speedFrames = args.speedFrames;
                    
                }
                // This runs after construction, so a nonzero Speed, for example 2, replaces
                // whatever value the constructor stored in the model's Speed.
                if (args.Speed != 0)
                {
                    model.Speed = args.Speed;
                    
                }
                if (args.collisionPass != 0)
                {
                    model.collisionPass = args.collisionPass;
                    
                }
                args.OnCreate(model);
                return model;
            }
        }
    }
}
