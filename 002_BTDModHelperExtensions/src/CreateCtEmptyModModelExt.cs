/*
 * Builds an empty contest modifier that carries only a name. The implicit conversion constructs
 * it, calls OnCreate and returns it, so each Create call yields a separate object.
 */
using Il2CppAssets.Scripts.Models.ContestedTerritory;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtEmptyModModelExt
{
    public static CtEmptyModModel Create() => new Args();
    public static CtEmptyModModel Create(Args args) => args;

    

    public class Args : ModelArgs<CtEmptyModModel>
    {
        public static implicit operator CtEmptyModModel(Args args)
        {
            var model = new CtEmptyModModel(args.name);
            args.OnCreate(model);
            return model;
        }

        
    }
}
