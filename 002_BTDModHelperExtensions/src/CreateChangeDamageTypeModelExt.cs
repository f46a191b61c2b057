/*
 * Builds a ChangeDamageTypeModel whose constructor takes the inherited name plus lifespanFrames,
 * cantBeAbsorbed and immuneBloonProperties. Nothing is assigned after construction, so all four
 * values reach the model only through the constructor. OnCreate runs on the new model before it is
 * returned, and each conversion of an Args builds a separate model.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateChangeDamageTypeModelExt
{
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ChangeDamageTypeModel Create()
    {
        return new Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ChangeDamageTypeModel Create(
        this Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ChangeDamageTypeModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors
            .ChangeDamageTypeModel(Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ChangeDamageTypeModel(
                args.name, args.lifespanFrames, args.cantBeAbsorbed, args.immuneBloonProperties);
            args.OnCreate(model);
            return model;
        }

        public int lifespanFrames { get; set; } = 0;

        public bool cantBeAbsorbed { get; set; } = false;

        /// <summary>
        /// Starts at BloonProperties.None, so an Args left unset passes None to the constructor.
        /// </summary>
        public Il2Cpp.BloonProperties immuneBloonProperties { get; set; } = Il2Cpp.BloonProperties.None;
    }
}
