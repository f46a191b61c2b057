/*
 * Builds an AddSlowImmunityToBloonModModel from an Args object, passing name, targets and
 * excludeMoabs positionally to the constructor and then calling OnCreate on the model.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateAddSlowImmunityToBloonModModelExt
    {
        
        public static AddSlowImmunityToBloonModModel Create() => new Args();

        public static AddSlowImmunityToBloonModModel Create(Args args) => args;

        public class Args : ModelArgs<AddSlowImmunityToBloonModModel>
        {

            /// <summary>
            /// Defaults to the empty string, so a model made with Create() receives "" as its
            /// targets, not null.
            /// </summary>
            public string targets { get; set; } = "";

            public bool excludeMoabs { get; set; } = false;

            public static implicit operator AddSlowImmunityToBloonModModel(Args args)
            {
                var model = new AddSlowImmunityToBloonModModel(
                    args.name,
                    args.targets,
                    args.excludeMoabs);
                
                args.OnCreate(model);
                return model;
            }
        }
    }
}
