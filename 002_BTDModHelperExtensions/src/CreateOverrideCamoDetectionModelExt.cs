/*
 * Builds an OverrideCamoDetectionModel from an Args holding a name and the detectCamo flag. The
 * implicit conversion constructs the model from both, calls OnCreate with it and returns it, so
 * Create() yields a model with detectCamo false.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateOverrideCamoDetectionModelExt
{
    public static OverrideCamoDetectionModel Create() => new Args();

    public static OverrideCamoDetectionModel Create(Args args) => args;


    public class Args : ModelArgs<OverrideCamoDetectionModel>
    {
        public bool detectCamo { get; set; } = false;

        public static implicit operator OverrideCamoDetectionModel(Args args)
        {
            var model = new OverrideCamoDetectionModel(
                args.name, args.detectCamo);

            args.OnCreate(model);
            return model;
        }
    }
}
