/*
 * Builds an AddBloonBehaviorForTimeActionModel from an action id, a bloon behavior and a time. It
 * applies the mutator afterwards only when one is given, then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddBloonBehaviorForTimeActionModelExt
{
    public static AddBloonBehaviorForTimeActionModel Create()
    {
        return new Args();
    }

    public static AddBloonBehaviorForTimeActionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<AddBloonBehaviorForTimeActionModel>
    {
        public BloonBehaviorModel behaviorToAdd { get; set; } = null!;
        public float time { get; set; } = 0;
        public AddBehaviorToBloonModel.Mutator mutator { get; set; } = null!;
        public string actionId { get; set; } = "";

        public static implicit operator AddBloonBehaviorForTimeActionModel(Args args)
        {
            // actionId is declared last in Args but passed second, just after name.
            var obj = new AddBloonBehaviorForTimeActionModel(args.name, args.actionId, args.behaviorToAdd, args.time);
            // With mutator left null, obj.mutator keeps whatever the constructor assigned.
            if (args.mutator != null)
            {
                obj.mutator = args.mutator;
            }
            args.OnCreate(obj);
            return obj;
        }
    }
}
