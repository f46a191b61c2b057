/*
 * Builds a GenerateShieldActionModel from an Args object, passing the single tags string to the
 * constructor and, if tagsArray is set, writing it to the model afterwards.
 */
namespace BTD_Mod_Helper.Extensions;

using Il2CppAssets.Scripts.Models.Bloons.Behaviors.Actions;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
public static class CreateGenerateShieldActionModelExt
{
    public static GenerateShieldActionModel Create() => new Args();
    public static GenerateShieldActionModel Create(Args args) => args;


    public class Args : ModelArgs<GenerateShieldActionModel>
    {
        public string id { get; set; } = "";
        public float amount { get; set; } = 0;
        public string tags { get; set; } = "";
        public string[] tagsArray { get; set; } = null;
        public string actionId { get; set; } = "";
           
        public static implicit operator GenerateShieldActionModel(Args args)
        {
            // Constructor order is name, actionId, id, amount, tags; actionId comes before id even
            // though it is declared after it.
            var model = new GenerateShieldActionModel(args.name, args.actionId, args.id, args.amount, args.tags);
            // Converted to Il2CppStringArray because the model field is an interop array.
            if (args.tagsArray != null) model.tagsArray = (Il2CppStringArray)args.tagsArray;
            args.OnCreate(model);
            return model;
        }
    }
}
