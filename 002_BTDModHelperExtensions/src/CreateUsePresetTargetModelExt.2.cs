/*
 * Creates a UsePresetTargetModel from a name and an isOnSubTower flag, both passed straight to the
 * constructor, then passes the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateUsePresetTargetModelExt
{
    public static UsePresetTargetModel Create() => new CreateUsePresetTargetModelExt.Args();
    public static UsePresetTargetModel Create(CreateUsePresetTargetModelExt.Args args) => args;
    public class Args : ModelArgs<UsePresetTargetModel>
    {
        public static implicit operator UsePresetTargetModel(Args args)
        {
            var result = new UsePresetTargetModel(
                args.name,
                args.isOnSubTower
                );
            args.OnCreate(result);
            return result;
        }
        
        /// <summary>
        /// This defaults to false, so Create() yields a model with isOnSubTower set to false.
        /// </summary>
        public bool isOnSubTower { get; set; } = false;
    }
}
