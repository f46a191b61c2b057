/*
 * Builds a SetHeroLevelOnRoundModel from Args. Unlike most builders here, the constructor takes no
 * name, so name is copied onto the model afterwards.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppInterop.Runtime;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetHeroLevelOnRoundModelExt
{
    public static SetHeroLevelOnRoundModel Create()
    {
        return new Args();
    }

    public static SetHeroLevelOnRoundModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Arguments class for <see cref="SetHeroLevelOnRoundModel"/>
    /// </summary>
    /// <inheritdoc cref="ModelArgs{T}"/>
    public class Args : ModelArgs<SetHeroLevelOnRoundModel>
    {
        public string tower { get; set; } = "";

        /// <summary>
        /// Both arrays default to null and are passed to the constructor unchanged, in the order
        /// roundArr, tower, levelArr.
        /// </summary>
        public int[] roundArr { get; set; } = null;

        public int[] levelArr { get; set; } = null;

        public static implicit operator SetHeroLevelOnRoundModel(Args args)
        {
            var model = new SetHeroLevelOnRoundModel(args.roundArr, args.tower, args.levelArr);

            // Skipped when name is null, which leaves whatever name the constructor set.
            if (args.name != null) model.name = args.name;
            args.OnCreate(model);

            return model;
        }
    }
}
