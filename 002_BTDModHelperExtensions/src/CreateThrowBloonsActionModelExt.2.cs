/*
 * Builds a ThrowBloonsActionModel. The actionId, addCamo, speedMultiplier and the two offsets go
 * to the constructor, and _mutator is copied onto the model afterwards, only when it is set.
 * OnCreate runs last, after that assignment.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;
public static class CreateThrowBloonsActionModelExt
{
    public static ThrowBloonsActionModel Create() => new Args();
    
    public static ThrowBloonsActionModel Create(Args args)
    {
        ThrowBloonsActionModel result = args;

        return result;
    }

    public class Args : ModelArgs<ThrowBloonsActionModel>
    {
        public static implicit operator ThrowBloonsActionModel(Args args)
        {
            var model = new ThrowBloonsActionModel(
                name: args.name,
                actionId: args.actionId,
                addCamo: args.addCamo,
                speedMultiplier: args.speedMultiplier,
                offsetMin: args.offsetMin,
                offsetMax: args.offsetMax
            );
            // A null _mutator leaves the field as the constructor left it rather than clearing it.
            if (args._mutator != null) model._mutator = args._mutator;
            args.OnCreate(model);
            return model;
        }

        public bool addCamo { get; set; } = false;
        public float speedMultiplier { get; set; } = 0f;
        /// <summary>
        /// offsetMin and offsetMax both default to 0 and are forwarded as given, with no comparison
        /// between them.
        /// </summary>
        public float offsetMin { get; set; } = 0f;
        public float offsetMax { get; set; } = 0f;
        public ThrowBloonsActionModel.AddBehaviorToBloonMutator _mutator { get; set; } = null;
        public string actionId { get; set; } = "";
    }
}
