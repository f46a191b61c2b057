/*
 * Builds a ToggleSplitterActionModel from Args through an implicit conversion used by both Create
 * overloads, setting saveId after construction.
 */
using Il2CppAssets.Scripts.Models.Map.Actions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateToggleSplitterActionModelExt
{
    public static ToggleSplitterActionModel Create()
    {
        return new Args();
    }

    public static ToggleSplitterActionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<ToggleSplitterActionModel>
    {
        public bool setActive { get; set; } = false;

        /// <summary>
        /// Both path arrays default to null and go to the constructor unchanged.
        /// </summary>
        public string[] pathsToActivate { get; set; } = null;

        public string[] pathsToDeactivate { get; set; } = null;

        public string saveId { get; set; } = "";

        public static implicit operator ToggleSplitterActionModel(Args args)
        {
            var model = new ToggleSplitterActionModel(args.name, args.setActive,
                args.pathsToActivate, args.pathsToDeactivate);

            // The default is not null, so saveId is copied on every call unless a caller sets it
            // to null.
            if (args.saveId != null) model.saveId = args.saveId;

            args.OnCreate(model);
            return model;
        }
    }
}
