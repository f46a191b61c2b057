/*
 * Builds a CallToArmsModModel: Args holds the name and additionalTime, and its implicit conversion
 * passes both to the constructor and then the new model to OnCreate, which both Create overloads
 * return.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCallToArmsModModelExt
{
    public class Args : ModelArgs<CallToArmsModModel>
    {
        public float additionalTime { get; set; } = 0f;

        public static implicit operator CallToArmsModModel(Args args)
        {
            var newModel = new CallToArmsModModel(args.name, args.additionalTime);
            args.OnCreate(newModel);
            return newModel;
        }
    }

    public static CallToArmsModModel Create() => new Args();
    public static CallToArmsModModel Create(Args args) => args;
}
