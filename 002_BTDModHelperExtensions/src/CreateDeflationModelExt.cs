/*
 * Builds a DeflationModel from the name alone, then runs the shared OnCreate hook before returning
 * it.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDeflationModelExt
{
    public static DeflationModel Create() => new Args();
    public static DeflationModel Create(Args args) => args;

    public class Args : ModelArgs<DeflationModel>
    {
        public static implicit operator DeflationModel(Args args)
        {
            var model = new DeflationModel(args.name);

            args.OnCreate(model);
            return model;
        }
    }
}
