/*
 * Builds an AddBehaviorsToBloonModModel by passing name, targets, excludeMoabs and the behaviors
 * array to its constructor. OnCreate is then called on the new model.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Bloons;
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddBehaviorsToBloonModModelExt
{
    public static AddBehaviorsToBloonModModel Create()
    {
        return new Args();
    }

    public static AddBehaviorsToBloonModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<AddBehaviorsToBloonModModel>
    {
        public string targets { get; set; } = "";
        public bool excludeMoabs { get; set; } = false;
        public BloonBehaviorModel[] behaviors { get; set; } = null!;

        public static implicit operator AddBehaviorsToBloonModModel(Args args)
        {
            // With no behaviors set, the array passed here is the null default.
            var obj = new AddBehaviorsToBloonModModel(args.name, args.targets, args.excludeMoabs, (Il2CppReferenceArray<BloonBehaviorModel>)args.behaviors);
            args.OnCreate(obj);
            return obj;
        }
    }
}
