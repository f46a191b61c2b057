/*
 * Builds a PropBehaviorModel from code. Args carries only the inherited name, so the conversion
 * constructs the model from that name and then calls OnCreate on it, and each Create call returns
 * a new model.
 */
using Il2CppAssets.Scripts.Models.Props.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePropBehaviorModelExt
{
    /// <summary>
    /// Creates a new PropBehaviorModel to be used through code
    /// </summary>
    public static PropBehaviorModel Create() => new Args();

    /// <summary>
    /// Creates a new PropBehaviorModel to be used through code
    /// </summary>
    /// <param name="args">The arguments for creating the model</param>
    /// <returns>Create</returns>
    public static PropBehaviorModel Create(Args args) => args;

    public class Args : ModelArgs<PropBehaviorModel>
    {
        public static implicit operator PropBehaviorModel(Args args)
        {
            var model = new PropBehaviorModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
