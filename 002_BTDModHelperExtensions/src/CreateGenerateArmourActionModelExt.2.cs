/*
 * Builds a GenerateArmourActionModel from an Args object. The conversion calls the constructor,
 * sets slowMutator only when one is given, and then calls OnCreate with the model.
 */
using Il2Cpp;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors.Actions;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGenerateArmourActionModelExt
{
    public static GenerateArmourActionModel Create() => new Args();
    public static GenerateArmourActionModel Create(Args args) => args;


    public class Args : ModelArgs<GenerateArmourActionModel>
    {
        public string id { get; set; } = "";
        public string[] tags { get; set; } = null;
        public float amount { get; set; } = 0;
        /// <summary>
        /// Defaults to the zero value of the BloonProperties enum.
        /// </summary>
        public BloonProperties properties { get; set; } = 0;
        public float speedMultiplier { get; set; } = 0;
        public SlowBloonsZoneModel.Mutator slowMutator { get; set; } = null;
        public string actionId { get; set; } = "";
           
        public static implicit operator GenerateArmourActionModel(Args args)
        {
            // actionId is passed before id, the reverse of their declaration order, and tags is
            // converted to Il2CppStringArray for the interop constructor.
            var model = new GenerateArmourActionModel(args.name, args.actionId, args.id, (Il2CppStringArray)args.tags, args.amount, args.properties, args.speedMultiplier);
            if (args.slowMutator != null) model.slowMutator = args.slowMutator;
            args.OnCreate(model);
            return model;
        }
    }
}
