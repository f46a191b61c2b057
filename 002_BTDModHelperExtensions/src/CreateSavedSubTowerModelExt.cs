/*
 * Builds a SavedSubTowerModel whose only constructor input is name. Args adds no properties of its
 * own, and OnCreate sees the new model before it is returned.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
namespace BTD_Mod_Helper.Extensions;
public static class CreateSavedSubTowerModelExt
{
    public static SavedSubTowerModel Create() => new Args();

    public static SavedSubTowerModel Create(Args args) => args;

    public class Args : ModelArgs<SavedSubTowerModel>
    {

        public static implicit operator SavedSubTowerModel(Args args)
        {
            var model = new SavedSubTowerModel(
                args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
