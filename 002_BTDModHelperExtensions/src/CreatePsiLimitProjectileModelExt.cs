/*
 * Builds a PsiLimitProjectileModel from code. Args holds only the inherited name, the conversion
 * constructs the model from that name and calls OnCreate, and each Create call yields a separate
 * model.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePsiLimitProjectileModelExt
{
    /// <summary>
    /// Creates a new PsiLimitProjectileModel to be used through code
    /// </summary>
    public static PsiLimitProjectileModel Create() => new Args();

    /// <summary>
    /// Creates a new PsiLimitProjectileModel to be used through code
    /// </summary>
    /// <param name="args">The arguments for creating the model</param>
    /// <returns>Create</returns>
    public static PsiLimitProjectileModel Create(Args args) => args;

    public class Args : ModelArgs<PsiLimitProjectileModel>
    {
        public static implicit operator PsiLimitProjectileModel(Args args)
        {
            // No settings are applied between construction and OnCreate, because Args declares
            // none of its own.
            var model = new PsiLimitProjectileModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
