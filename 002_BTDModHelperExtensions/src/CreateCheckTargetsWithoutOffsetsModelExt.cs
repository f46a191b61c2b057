/*
 * Builds a CheckTargetsWithoutOffsetsModel whose constructor takes just the inherited name. Args
 * adds no properties, so the two Create overloads differ only in whether the caller supplies its
 * own Args. Either way, a new model is made and passed to OnCreate.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCheckTargetsWithoutOffsetsModelExt
{
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.CheckTargetsWithoutOffsetsModel Create()
    {
        return new Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.CheckTargetsWithoutOffsetsModel Create(
        this Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors
        .CheckTargetsWithoutOffsetsModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors
            .CheckTargetsWithoutOffsetsModel(Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors
                .CheckTargetsWithoutOffsetsModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
