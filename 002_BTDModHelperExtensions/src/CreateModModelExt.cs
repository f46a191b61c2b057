/*
 * Builds a ModModel from a name and an array of mutator mods. The implicit operator converts the
 * managed array to an Il2Cpp reference array for the constructor, then calls OnCreate. Both Create
 * overloads use it.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateModModelExt
{
    public static ModModel Create()
    {
        return new Args();
    }

    public static ModModel Create(Args args)
    {
        return args;
    }


    public class Args : ModelArgs<ModModel>
    {
        public MutatorModModel[]? mutatorMods { get; set; } = null;

        public static implicit operator ModModel(Args args)
        {
            var model = new ModModel(args.name,
                (Il2CppReferenceArray<MutatorModModel>)args.mutatorMods!);

            args.OnCreate(model);
            return model;
        }
    }
}
