/*
 * Builds a MonkeyBoostModModel from a name and a duration increase that defaults to zero. Create()
 * and Create(Args) both convert an Args through the implicit operator, which calls OnCreate on the
 * new model.
 */
using Il2CppAssets.Scripts.Models.Powers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMonkeyBoostModModelExt
{
    public static MonkeyBoostModModel Create()
    {
        return new Args();
    }

    public static MonkeyBoostModModel Create(Args args)
    {
        return args;
    }


    public class Args : ModelArgs<MonkeyBoostModModel>
    {
        public float durationIncrease { get; set; } = 0;

        public static implicit operator MonkeyBoostModModel(Args args)
        {
            var model = new MonkeyBoostModModel(args.name,
                args.durationIncrease);

            args.OnCreate(model);
            return model;
        }
    }
}
