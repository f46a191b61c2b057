/*
 * Builds an EnergisingTotemAnimStateModel, which takes nothing but a name. Create() converts a
 * default Args, Create(Args) converts the given one, and OnCreate runs after construction.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateEnergisingTotemAnimStateModelExt
{
    public static EnergisingTotemAnimStateModel Create() => new Args();

    public static EnergisingTotemAnimStateModel Create(Args args) =>
        (EnergisingTotemAnimStateModel)args;

    public class Args : ModelArgs<EnergisingTotemAnimStateModel>
    {
        public static implicit operator EnergisingTotemAnimStateModel(Args args)
        {
            var model = new EnergisingTotemAnimStateModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
