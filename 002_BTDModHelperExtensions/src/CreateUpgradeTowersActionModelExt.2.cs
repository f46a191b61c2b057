/*
 * Builds an UpgradeTowersActionModel by passing name, amount, range, towerId and path to the
 * constructor. It then sets entityEventIndex afterwards, because that value is not a constructor
 * parameter, and finally runs OnCreate.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateUpgradeTowersActionModelExt
{
    public static UpgradeTowersActionModel Create() => new CreateUpgradeTowersActionModelExt.Args();
    public static UpgradeTowersActionModel Create(CreateUpgradeTowersActionModelExt.Args args) => args;
    public class Args : ModelArgs<UpgradeTowersActionModel>
    {
        public static implicit operator UpgradeTowersActionModel(Args args)
        {
            var result = new UpgradeTowersActionModel(
                args.name,
                args.amount,
                args.range,
                args.towerId,
                args.path
                );
            // Zero counts as "not set": an index of 0 keeps the value already on the model, while
            // 3, for example, overwrites it.
            if (args.entityEventIndex != 0)
                result.entityEventIndex = args.entityEventIndex;
            args.OnCreate(result);
            return result;
        }
        
        public int amount { get; set; } = 0;
        
        public float range { get; set; } = 0;

        public string towerId { get; set; } = "";
        
        public int path { get; set; } = 0;
        
        /// <summary>
        /// Left at its default of 0, this value is skipped during the conversion.
        /// </summary>
        public int entityEventIndex { get; set; } = 0;
    }
}
