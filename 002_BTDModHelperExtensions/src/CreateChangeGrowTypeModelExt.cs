/*
 * Builds a ChangeGrowTypeModel by passing the inherited name, bloon and regenTo straight to the
 * game constructor, then running OnCreate on the result. Create() uses an Args in which both bloon
 * models are null.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateChangeGrowTypeModelExt
{
    public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.ChangeGrowTypeModel Create()
    {
        return new Args();
    }

    public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.ChangeGrowTypeModel Create(this Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Bloons.Behaviors.ChangeGrowTypeModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Bloons.Behaviors.ChangeGrowTypeModel(Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Bloons.Behaviors.ChangeGrowTypeModel(args.name, args.bloon,
                args.regenTo);
            args.OnCreate(model);
            return model;
        }

        public Il2CppAssets.Scripts.Models.Bloons.BloonModel bloon { get; set; } = null;

        /// <summary>
        /// Passed as the constructor's third argument, after bloon; like bloon, it defaults to
        /// null.
        /// </summary>
        public Il2CppAssets.Scripts.Models.Bloons.BloonModel regenTo { get; set; } = null;
    }
}
