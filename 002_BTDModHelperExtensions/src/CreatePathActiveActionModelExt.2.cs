/*
 * Builds a PathActiveActionModel from an Args of a flag and two strings. The constructor takes
 * name, setActiveToo and pathName, and saveId is set afterward, before OnCreate runs.
 */
using Il2CppAssets.Scripts.Models.Map.Actions;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePathActiveActionModelExt
{
    public static PathActiveActionModel Create() => new Args();

    public static PathActiveActionModel Create(Args args) => args;


    public class Args : ModelArgs<PathActiveActionModel>
    {
        public bool setActiveToo { get; set; } = false;

        public string pathName { get; set; } = "";

        public string saveId { get; set; } = "";

        public static implicit operator PathActiveActionModel(Args args)
        {
            var model = new PathActiveActionModel(
                args.name, args.setActiveToo, args.pathName);

            // saveId defaults to an empty string, not null, so it is written unless a caller sets
            // it to null.
            if (args.saveId != null)
            {
                model.saveId = args.saveId;
            }

            args.OnCreate(model);
            return model;
        }
    }
}
