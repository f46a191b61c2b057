/*
 * Builds a RotateAreaActionModel from named options. Converting Args runs the constructor with the
 * area name, rotation, duration and both sounds, then sets saveId and hands the model to OnCreate.
 * Both Create overloads go through that conversion.
 */
using BTD_Mod_Helper.Api.Internal;
using Il2Cpp;
using Il2CppAssets.Scripts.Models.Map.Actions;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRotateAreaActionModelExt
{
    public static RotateAreaActionModel Create()
    {
        return new Args();
    }
    
    public static RotateAreaActionModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<RotateAreaActionModel>
    {
        public string areaName { get; set; } = "";
        
        public float rotation { get; set; } = 0;
        
        public float duration { get; set; } = 0;
        
        public AudioClip startSound { get; set; } = null;
        
        public AudioClip stopSound { get; set; } = null;
        
        public string saveId { get; set; } = "";

        public static implicit operator RotateAreaActionModel(Args args)
        {
            var returnedModel = new RotateAreaActionModel(args.name, args.areaName, args.rotation, args.duration, null, args.startSound, args.stopSound);

            // saveId is set after construction whenever it is not null, so its default is written
            // too; only an explicit null leaves the model's own value in place.
            if (args.saveId != null) returnedModel.saveId = args.saveId;

            args.OnCreate(returnedModel);
            return returnedModel;
        }
    }
}
