/*
 * Builds a PropRemoveableCostModel from code. The conversion passes the removal cost and its loc
 * string to the constructor, then sets the name afterwards, since the constructor call takes no
 * name.
 */
using Il2CppAssets.Scripts.Models.Towers.Props;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePropRemoveableCostModelExt
{
    /// <summary>
    /// Creates a new PropRemoveableCostModel to be used through code
    /// </summary>
    public static PropRemoveableCostModel Create() => new Args();

    /// <summary>
    /// Creates a new PropRemoveableCostModel to be used through code
    /// </summary>
    /// <param name="args">The arguments for creating the model</param>
    /// <returns>Create</returns>
    public static PropRemoveableCostModel Create(Args args) => args;

    public class Args : ModelArgs<PropRemoveableCostModel>
    {
        public double removalCost { get; set; } = 0d;

        public string removalCostLoc { get; set; } = "";

        public static implicit operator PropRemoveableCostModel(Args args)
        {
            var model = new PropRemoveableCostModel(args.removalCost, args.removalCostLoc);
            // The inherited name is written only when it is non-null, so a null name leaves the
            // constructor's value.
            if (args.name != null) model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
