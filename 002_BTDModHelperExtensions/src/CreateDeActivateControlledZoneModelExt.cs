/*
 * Builds a DeActivateControlledZoneModel by passing the name and zoneId to the constructor and
 * then running the shared OnCreate hook. An unset zoneId goes through as its default empty string.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDeActivateControlledZoneModelExt
{
    public static DeActivateControlledZoneModel Create() => new Args();
    public static DeActivateControlledZoneModel Create(Args args) => args;

    public class Args : ModelArgs<DeActivateControlledZoneModel>
    {
        public string zoneId { get; set; } = "";

        public static implicit operator DeActivateControlledZoneModel(Args args)
        {
            var model = new DeActivateControlledZoneModel(args.name, args.zoneId);

            args.OnCreate(model);
            return model;
        }
    }
}
