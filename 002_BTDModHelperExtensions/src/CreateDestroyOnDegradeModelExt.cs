// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DestroyOnDegradeModel instances. Args carries only the inherited settings.
/// </summary>
public static class CreateDestroyOnDegradeModelExt
{
    public static DestroyOnDegradeModel Create() => new Args();
    public static DestroyOnDegradeModel Create(Args args) => args;

    public class Args : ModelArgs<DestroyOnDegradeModel>
    {
        /// <summary>
        /// The constructor takes only the name. Any further setup has to come from the inherited
        /// Args through OnCreate, which runs after construction on every conversion.
        /// </summary>
        public static implicit operator DestroyOnDegradeModel(Args args)
        {
            var model = new DestroyOnDegradeModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
