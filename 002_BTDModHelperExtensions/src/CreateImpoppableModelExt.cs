/*
 * Builds an ImpoppableModel from a name only. Both Create overloads go through the implicit
 * conversion in Args, which constructs the model and calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;
using Il2Cpp;
namespace BTD_Mod_Helper.Extensions;

public static class CreateImpoppableModelExt
{
    public static ImpoppableModel Create() => new Args();

    public static ImpoppableModel Create(Args args) => args;

    public class Args : ModelArgs<ImpoppableModel>
    {
        public static implicit operator ImpoppableModel(Args args)
        {
            var model = new ImpoppableModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
