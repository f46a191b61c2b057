/*
 * Builds a MoabTakedownModel. The constructor receives speed, destroy radius and the eject display
 * reference. speedFrames and collisionPass are assigned afterwards, and only when non-zero, so a
 * zero keeps the constructor's value. OnCreate runs last.
 */
using Il2Cpp;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMoabTakedownModelExt
{
    public static MoabTakedownModel Create()
    {
        return new Args();
    }

    public static MoabTakedownModel Create(Args args)
    {
        return args;
    }

    

    public class Args : ModelArgs<MoabTakedownModel>
    {
        public float speed { get; set; } = 0;
        public float speedFrames { get; set; } = 0;
        public float destroyBloonRadius { get; set; } = 0;
        /// <summary>
        /// Each Args instance gets its own new PrefabReference, so editing it on one Args does not
        /// touch another.
        /// </summary>
        public PrefabReference displayAtEjectId { get; set; } = new() {guidRef = ""};
        public int collisionPass { get; set; } = 0;

        public static implicit operator MoabTakedownModel(Args args)
        {
            var model = new MoabTakedownModel(args.name,
                args.speed,
                args.destroyBloonRadius,
                args.displayAtEjectId);

            // For example, collisionPass = 2 overwrites the model's value, while the default 0
            // leaves whatever the constructor set.
            if (args.speedFrames != 0) model.speedFrames = args.speedFrames;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

            args.OnCreate(model);
            return model;
        }
    }
}
