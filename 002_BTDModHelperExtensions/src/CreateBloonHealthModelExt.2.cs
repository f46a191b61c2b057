/*
 * Builds a BloonHealthModel from an Args bag. The implicit conversion passes name, healthMod and
 * bloonTag to the constructor before calling OnCreate.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonHealthModelExt
{
    public class Args : ModelArgs<BloonHealthModel>
    {
        public float healthMod { get; set; } = 0;
        public string bloonTag { get; set; } = "";

        public static implicit operator BloonHealthModel(Args args)
        {
            // Create() passes a healthMod of 0 and an empty bloonTag.
            BloonHealthModel model = new BloonHealthModel(args.name, args.healthMod, args.bloonTag);
            args.OnCreate(model);
            return model;
        }
    }
    
    public static BloonHealthModel Create() => new Args();
    public static BloonHealthModel Create(Args args) => args;
}
