/*
 * Builds a DartlingMaintainLastPosModel from the name alone, calling the constructor and then the
 * shared OnCreate hook whenever either Create overload converts its Args.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDartlingMaintainLastPosModelExt
{
    public static DartlingMaintainLastPosModel Create() => new Args();
    public static DartlingMaintainLastPosModel Create(Args args) => args;

    public class Args : ModelArgs<DartlingMaintainLastPosModel>
    {
        public static implicit operator DartlingMaintainLastPosModel(Args args)
        {
            var model = new DartlingMaintainLastPosModel(args.name);

            args.OnCreate(model);
            return model;
        }
    }
}
