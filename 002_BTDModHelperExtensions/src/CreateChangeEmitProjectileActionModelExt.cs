/*
 * Builds a ChangeEmitProjectileActionModel by passing mapEventName and newProjectileModel to its
 * constructor, then copying saveId onto the model and running OnCreate. Either Create overload
 * performs the same conversion and produces a new model each time.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateChangeEmitProjectileActionModelExt
{
    public static Il2CppAssets.Scripts.Models.Map.Actions.ChangeEmitProjectileActionModel Create()
    {
        return new Args();
    }

    public static Il2CppAssets.Scripts.Models.Map.Actions.ChangeEmitProjectileActionModel Create(this Args args)
    {
        return args;
    }

    public class Args
        : ModelArgs<Il2CppAssets.Scripts.Models.Map.Actions.ChangeEmitProjectileActionModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Map.Actions.ChangeEmitProjectileActionModel(
            Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Map.Actions.ChangeEmitProjectileActionModel(args.name,
                args.mapEventName, args.newProjectileModel);
            if (args.saveId != null) model.saveId = args.saveId;
            // The hook runs after saveId is written, so changes it makes to the model are not
            // overwritten.
            args.OnCreate(model);
            return model;
        }

        public string mapEventName { get; set; } = "";

        public Il2CppAssets.Scripts.Models.Towers.Projectiles.ProjectileModel newProjectileModel { get; set; } = null;

        public string saveId { get; set; } = "";
    }
}
