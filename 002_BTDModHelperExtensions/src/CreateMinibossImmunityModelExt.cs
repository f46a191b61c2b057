/*
 * Builds a MinibossImmunityModel that carries only its name. Create() and Create(Args) both
 * convert an Args through the implicit operator, and OnCreate runs on the new model before it is
 * returned.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMinibossImmunityModelExt
{
    public static MinibossImmunityModel Create()
    {
        return new Args();
    }

    public static MinibossImmunityModel Create(Args args)
    {
        return args;
    }


    public class Args : ModelArgs<MinibossImmunityModel>
    {
        public static implicit operator MinibossImmunityModel(Args args)
        {
            var model = new MinibossImmunityModel(args.name);

            args.OnCreate(model);
            return model;
        }
    }
}
