/*
 * Builds an AddBehaviourToBloonMutationModModel from only a name and mutationId. Both Create
 * overloads convert an Args through the implicit operator, which constructs the model and calls
 * OnCreate.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddBehaviourToBloonMutationModModelExt
{
    public static AddBehaviourToBloonMutationModModel Create()
    {
        return new Args();
    }

    public static AddBehaviourToBloonMutationModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<AddBehaviourToBloonMutationModModel>
    {
        public string mutationId { get; set; } = "";

        public static implicit operator AddBehaviourToBloonMutationModModel(Args args)
        {
            var obj = new AddBehaviourToBloonMutationModModel(args.name, args.mutationId);
            args.OnCreate(obj);
            return obj;
        }
    }
}
