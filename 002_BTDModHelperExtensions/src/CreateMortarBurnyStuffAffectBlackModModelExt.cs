/*
 * Builds a MortarBurnyStuffAffectBlackModModel: both Create overloads hand an Args to the implicit
 * conversion, which constructs the model from the name alone and then passes it to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons;
using Il2CppAssets.Scripts.Models.Bloons.Mod;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMortarBurnyStuffAffectBlackModModelExt
{
    public static MortarBurnyStuffAffectBlackModModel Create()
    {
        // Returning an Args fires the implicit conversion below, so every call yields a fresh
        // model built from untouched defaults.
        return new Args();
    }

    public static MortarBurnyStuffAffectBlackModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<MortarBurnyStuffAffectBlackModModel>
    {
        /// <summary>
        /// Creates and assigns the Model
        /// </summary>
        /// <returns>The created Model</returns>
        public static implicit operator MortarBurnyStuffAffectBlackModModel(Args args)
        {
            var result = new MortarBurnyStuffAffectBlackModModel(
                args.name
            );
            // OnCreate receives the finished model and is called only after construction.
            args.OnCreate(result);
            return result;
        }
    }
}
