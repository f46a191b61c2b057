/*
 * Builds a GeraldoUpgradeTowerModel by passing name, level and towerId to its constructor and then
 * calling OnCreate; Create() uses level 0 and an empty towerId.
 */
using Il2CppAssets.Scripts.Models.GeraldoItems;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGeraldoUpgradeTowerModelExt
{
    public static GeraldoUpgradeTowerModel Create() => new Args();
    public static GeraldoUpgradeTowerModel Create(Args args) => args;


    public class Args : ModelArgs<GeraldoUpgradeTowerModel>
    {
        public int level { get; set; } = 0;
        public string towerId { get; set; } = "";
           
        public static implicit operator GeraldoUpgradeTowerModel(Args args)
        {
            // level precedes towerId in the constructor, matching the declaration order.
            var model = new GeraldoUpgradeTowerModel(args.name, args.level, args.towerId);
            args.OnCreate(model);
            return model;
        }
    }
}
