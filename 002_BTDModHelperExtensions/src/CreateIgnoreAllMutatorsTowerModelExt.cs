/*
 * Builds an IgnoreAllMutatorsTowerModel that takes only a name. Both Create overloads go through
 * the implicit conversion in Args, which constructs a new model, passes it to OnCreate and returns
 * it.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2Cpp;
namespace BTD_Mod_Helper.Extensions;

public static class CreateIgnoreAllMutatorsTowerModelExt
{
    public static IgnoreAllMutatorsTowerModel Create() => new Args();

    public static IgnoreAllMutatorsTowerModel Create(Args args) => args;

    public class Args : ModelArgs<IgnoreAllMutatorsTowerModel>
    {
        public static implicit operator IgnoreAllMutatorsTowerModel(Args args)
        {
            var model = new IgnoreAllMutatorsTowerModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
