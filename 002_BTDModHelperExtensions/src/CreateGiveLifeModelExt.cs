/*
 * Builds a GiveLifeModel from a name and a lifeToGive amount, then calls OnCreate on it; Create()
 * yields a model with lifeToGive set to 0.
 */
using Il2Cpp;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGiveLifeModelExt
{
    public static GiveLifeModel Create() => new Args();
    public static GiveLifeModel Create(Args args) => args;


    public class Args : ModelArgs<GiveLifeModel>
    {
        public float lifeToGive { get; set; } = 0;
           
        public static implicit operator GiveLifeModel(Args args)
        {
            var model = new GiveLifeModel(args.name, args.lifeToGive);
            args.OnCreate(model);
            return model;
        }
    }
}
