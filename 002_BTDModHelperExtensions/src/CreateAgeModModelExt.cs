/*
 * Builds an AgeModModel by passing the name and additionalTime to the constructor. Create() uses 0
 * for additionalTime, and OnCreate runs on the model before it is returned.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

// Generated

public static class CreateAgeModModelExt
{
    public static AgeModModel Create() => new Args();

    public static AgeModModel Create(Args args) => args;

    public class Args : ModelArgs<AgeModModel>
    {
        public float additionalTime { get; set; } = 0;

        public static implicit operator AgeModModel(Args args)
        {
            var model = new AgeModModel(args.name, args.additionalTime);

            args.OnCreate(model);
            return model;
        }
    }
}
