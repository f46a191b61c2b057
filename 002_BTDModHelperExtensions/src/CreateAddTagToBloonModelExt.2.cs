/*
 * Builds an AddTagToBloonModel from an Args object. Most fields go to the constructor.
 * lifespanFrames, Lifespan and collisionPass are assigned afterwards, and only when non-zero.
 * OnCreate runs last on the finished model.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateAddTagToBloonModelExt
    {
        
        public static AddTagToBloonModel Create() => new Args();

        public static AddTagToBloonModel Create(Args args) => args;

        public class Args : ModelArgs<AddTagToBloonModel>
        {

            public string bloonTag { get; set; } = "";

            public int layers { get; set; } = 0;

            public string mutationId { get; set; } = "";

            public bool isUnique { get; set; } = false;

            public AddTagToBloonModel.Mutator _mutator { get; set; } = null;

            public float lifespan { get; set; } = 0;

            public int lifespanFrames { get; set; } = 0;

            public float Lifespan { get; set; } = 0;

            public string overlayType { get; set; } = "";

            public int collisionPass { get; set; } = 0;
            
            public static implicit operator AddTagToBloonModel(Args args)
            {
                // The constructor takes lifespan third, ahead of mutationId and layers, which
                // differs from the order the properties are declared in.
                var model = new AddTagToBloonModel(
                    args.name, 
                    args.bloonTag,
                    args.lifespan,
                    args.mutationId,
                    args.layers,
                    args.isUnique,
                    args.overlayType,
                    args._mutator);
                
                // Applied after construction, so a non-zero value replaces whatever the
                // constructor set. Zero, the default, leaves the constructor's value untouched and
                // so cannot be assigned through Args.
                if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
                if (args.Lifespan != 0) model.Lifespan = args.Lifespan;
                
                // Same rule as above: only a non-zero collision pass is copied onto the model.
                if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
                
                args.OnCreate(model);
                return model;
            }
        }
    }
}
