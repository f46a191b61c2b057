/*
 * Builds an EncryptedTriggerModel from ten optional AreaModel settings and a saveId. Either Create
 * overload runs the implicit conversion, which passes the areas to the constructor in a fixed
 * order, sets saveId and then calls OnCreate. Any area left unset reaches the constructor as null.
 */
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.Map.Triggers;

namespace BTD_Mod_Helper.Extensions;

public static class CreateEncryptedTriggerModelExt
{
    public static EncryptedTriggerModel Create() => new Args();

    public static EncryptedTriggerModel Create(Args args) => (EncryptedTriggerModel)args;

    public class Args : ModelArgs<EncryptedTriggerModel>
    {
        public AreaModel primaryArea { get; set; } = default!;

        public AreaModel militaryArea { get; set; } = default!;

        public AreaModel militaryWaterArea { get; set; } = default!;

        public AreaModel magicArea { get; set; } = default!;

        public AreaModel supportArea { get; set; } = default!;

        public AreaModel middleArea { get; set; } = default!;

        public AreaModel primaryGrave { get; set; } = default!;

        public AreaModel militaryGrave { get; set; } = default!;

        public AreaModel magicGrave { get; set; } = default!;

        public AreaModel supportGrave { get; set; } = default!;

        public string saveId { get; set; } = "";

        public static implicit operator EncryptedTriggerModel(Args args)
        {
            // The arguments are positional and all share one type, so their order must match the
            // constructor's parameters; swapping two areas would still compile.
            var model = new EncryptedTriggerModel(args.name,
                args.primaryArea, args.militaryArea, args.militaryWaterArea,
                args.magicArea, args.supportArea, args.middleArea, args.primaryGrave,
                args.militaryGrave, args.magicGrave, args.supportGrave);
            // Only a null saveId is skipped, so the empty-string default is copied onto the model.
            if (args.saveId != default!) model.saveId = args.saveId;
            args.OnCreate(model);
            return model;
        }
    }
}
