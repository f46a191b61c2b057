/*
 * Builds a SlowMutationModModel from a name and a mutationId, both passed straight to the
 * constructor; Create() converts a default Args, and the implicit operator calls OnCreate on the
 * model before returning it.
 */
using UnityEngine;
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSlowMutationModModelExt
{
    // ReSharper disable twice InconsistentNaming
    public static SlowMutationModModel Create() => new Args();

    public static SlowMutationModModel Create(Args args) => args;

    public class Args : ModelArgs<SlowMutationModModel>
    {
        public string mutationId { get; set; } = "";

        public static implicit operator SlowMutationModModel(Args args)
        {
            var model = new SlowMutationModModel(args.name, args.mutationId);

            args.OnCreate(model);
            return model;
        }
    }
}
