// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Map.Actions;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DestroyAreaActionModel instances that name one area by areaName.
/// </summary>
public static class CreateDestroyAreaActionModelExt
{
    public static DestroyAreaActionModel Create() => new Args();
    public static DestroyAreaActionModel Create(Args args) => args;

    public class Args : ModelArgs<DestroyAreaActionModel>
    {
        public string areaName { get; set; } = "";

        /// <summary>
        /// Unlike areaName, saveId is not a constructor argument. It is assigned after
        /// construction.
        /// </summary>
        public string saveId { get; set; } = "";

        public static implicit operator DestroyAreaActionModel(Args args)
        {
            var model = new DestroyAreaActionModel(args.name, args.areaName);
            // The default empty string is not null, so saveId is written unless the caller sets it
            // to null. In that case the model keeps whatever value the constructor gave it.
            if (args.saveId != null) model.saveId = args.saveId;
            args.OnCreate(model);
            return model;
        }
    }
}
