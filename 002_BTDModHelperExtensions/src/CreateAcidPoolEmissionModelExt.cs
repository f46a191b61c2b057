/*
 * Builds an AcidPoolEmissionModel. The implicit conversion from Args passes name and
 * alwaysPoolOnCount (default 0) to the constructor and then calls the inherited OnCreate, so
 * Create() yields a model built from those defaults.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAcidPoolEmissionModelExt
{
    public static AcidPoolEmissionModel Create() => new Args();

    public static AcidPoolEmissionModel Create(Args args) => args;

    public class Args : ModelArgs<AcidPoolEmissionModel>
    {
        public int alwaysPoolOnCount { get; set; } = 0;

        public static implicit operator AcidPoolEmissionModel(Args args)
        {
			var model = new AcidPoolEmissionModel(args.name, args.alwaysPoolOnCount);

            args.OnCreate(model);
            return model;
        }
    }
}
