/*
 * Builds a WaitForSecondsActionModel from a delay, a single action id and an array of action ids.
 * The implicit operator in Args passes all three straight to its constructor and then runs
 * OnCreate. Both Create overloads return through that operator.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateWaitForSecondsActionModelExt
{
    /// <summary>
    /// Creates a WaitForSecondsActionModel (Il2CppAssets.Scripts.Models.Bloons.Behaviors.WaitForSecondsActionModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.WaitForSecondsActionModel
        Create()
    {
        return new Args();
    }

    /// <summary>
    /// Creates a WaitForSecondsActionModel (Il2CppAssets.Scripts.Models.Bloons.Behaviors.WaitForSecondsActionModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.WaitForSecondsActionModel
        Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Bloons.Behaviors.WaitForSecondsActionModel>
    {
        public float delayTime { get; set; } = 0f;

        /// <summary>
        /// Null by default. The ! in the conversion only silences the nullable warning and does not
        /// substitute an empty array.
        /// </summary>
        public string[] actionIds { get; set; } = null!;

        public string actionId { get; set; } = "";

        public static implicit operator
            Il2CppAssets.Scripts.Models.Bloons.Behaviors.WaitForSecondsActionModel(Args args)
        {
            // actionId precedes actionIds in the constructor, the reverse of their declaration
            // order above.
            var model = new Il2CppAssets.Scripts.Models.Bloons.Behaviors.WaitForSecondsActionModel(args.name,
                args.delayTime, args.actionId, args.actionIds!);

            args.OnCreate(model);

            return model;
        }
    }
};
