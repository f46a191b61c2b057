/*
 * Builds an AddOverlayToBloonModModel by passing an Args object's name, overlayType and
 * excludeMoabs to the constructor, then calling OnCreate on the result.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateAddOverlayToBloonModModelExt
    {
        
        public static AddOverlayToBloonModModel Create() => new Args();

        public static AddOverlayToBloonModModel Create(Args args) => args;

        public class Args : ModelArgs<AddOverlayToBloonModModel>
        {

            /// <summary>
            /// Defaults to the empty string, so Create() passes "" as the overlay type rather than
            /// null.
            /// </summary>
            public string overlayType { get; set; } = "";

            public bool excludeMoabs { get; set; } = false;

            public static implicit operator AddOverlayToBloonModModel(Args args)
            {
                var model = new AddOverlayToBloonModModel(
                    args.name,
                    args.overlayType,
                    args.excludeMoabs);
                
                args.OnCreate(model);
                return model;
            }
        }
    }
}
