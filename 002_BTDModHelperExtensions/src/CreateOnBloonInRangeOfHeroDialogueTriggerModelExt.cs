/*
 * Builds an OnBloonInRangeOfHeroDialogueTriggerModel. Its constructor takes hero, bloonType and
 * dialogueModel but no name. The implicit operator therefore assigns name afterwards, only when it
 * is non-null, and then hands the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppAssets.Scripts.Models;
namespace BTD_Mod_Helper.Extensions;
public static class CreateOnBloonInRangeOfHeroDialogueTriggerModelExt
{
    public static OnBloonInRangeOfHeroDialogueTriggerModel Create()
    {
        return new Args();
    }

    public static OnBloonInRangeOfHeroDialogueTriggerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<OnBloonInRangeOfHeroDialogueTriggerModel>
    {
        public static implicit operator OnBloonInRangeOfHeroDialogueTriggerModel(Args args)
        {
            var model = new OnBloonInRangeOfHeroDialogueTriggerModel(args.hero, args.bloonType, args.dialogueModel);
            // Because name is not a constructor argument, a null name leaves the model with the
            // name the constructor gave it.
            if (args.name != null) { model.name = args.name; }
            args.OnCreate(model);
            return model;
        }

        public string hero { get; set; } = "";

        public string bloonType { get; set; } = "";

        public DialogueDataModel dialogueModel { get; set; } = null;
    }
}
