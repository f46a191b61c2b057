/*
 * Builds a RemoveMutatorsFromBloonModel from one key and one mutatorIds string, then optionally
 * replaces the keys and mutatorIdList arrays before running OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRemoveMutatorsFromBloonModelExt
{
    public static RemoveMutatorsFromBloonModel Create() =>
        new Args();
    public static RemoveMutatorsFromBloonModel Create(Args args) =>
        args;

    public class Args : ModelArgs<RemoveMutatorsFromBloonModel>
    {
        public string key { get; set; } = "";
        public string[] keys { get; set; } = null;
        public string mutatorIds { get; set; } = "";
        public string[] mutatorIdList { get; set; } = null;
        public int collisionPass { get; set; } = 0;

        public static implicit operator RemoveMutatorsFromBloonModel(Args args)
        {
            // The constructor takes collisionPass between key and mutatorIds, unlike the property
            // order above, so any change here must keep the positions aligned.
            var model = new RemoveMutatorsFromBloonModel(
                args.name,
                args.key,
                args.collisionPass,
                args.mutatorIds
            );
            // Each array is set only when non-null, independently of the other; supplying keys
            // alone leaves mutatorIdList as the constructor made it.
            if (args.keys != null) model.keys = args.keys;
            if (args.mutatorIdList != null) model.mutatorIdList = args.mutatorIdList;

            args.OnCreate(model);
            return model;
        }
    }
}
