/*
 * Builds a SetRegenRemovableActiveActionModel from Args. regenRemovable and isActive go through
 * the constructor, while saveId is set on the model afterwards.
 */
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.Map.Actions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetRegenRemovableActiveActionModelExt
{
    public static SetRegenRemovableActiveActionModel Create()
    {
        return new Args();
    }

    public static SetRegenRemovableActiveActionModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Arguments class for <see cref="SetRegenRemovableActiveActionModel"/>
    /// </summary>
    /// <inheritdoc cref="ModelArgs{T}"/>
    public class Args : ModelArgs<SetRegenRemovableActiveActionModel>
    {
        /// <summary>
        /// Defaults to null and is passed to the constructor as is.
        /// </summary>
        public RegenRemovableModel regenRemovable { get; set; } = null;

        public bool isActive { get; set; } = false;

        public string saveId { get; set; } = "";

        public static implicit operator SetRegenRemovableActiveActionModel(Args args)
        {
            var model = new SetRegenRemovableActiveActionModel(args.name, args.regenRemovable, args.isActive);

            // Because saveId defaults to an empty string, this assignment runs unless a caller
            // explicitly sets saveId to null.
            if (args.saveId != null) model.saveId = args.saveId;
            args.OnCreate(model);

            return model;
        }
    }
}
