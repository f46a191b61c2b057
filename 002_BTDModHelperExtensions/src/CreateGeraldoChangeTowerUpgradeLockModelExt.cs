/*
 * Builds a GeraldoChangeTowerUpgradeLockModel from three per-path maxima and a block id,
 * optionally writes a full pathMaxes array after construction, and then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGeraldoChangeTowerUpgradeLockModelExt
{
    public static GeraldoChangeTowerUpgradeLockModel Create() => new Args();
    public static GeraldoChangeTowerUpgradeLockModel Create(Args args) => args;


    public class Args : ModelArgs<GeraldoChangeTowerUpgradeLockModel>
    {
        public int path1Max { get; set; } = 0;
        public int path2Max { get; set; } = 0;
        public int path3Max { get; set; } = 0;
        public int[] pathMaxes { get; set; } = null;
        public string blockId { get; set; } = "";
           
        public static implicit operator GeraldoChangeTowerUpgradeLockModel(Args args)
        {
            var model = new GeraldoChangeTowerUpgradeLockModel(args.name, args.path1Max, args.path2Max, args.path3Max, args.blockId);
            // Runs after the constructor, so a non-null pathMaxes overwrites the model's pathMaxes
            // regardless of path1Max to path3Max; the int[] is converted to Il2CppStructArray<int>
            // for the interop field.
            if (args.pathMaxes != null) model.pathMaxes = (Il2CppStructArray<int>)args.pathMaxes;
            args.OnCreate(model);
            return model;
        }
    }
}
