/*
 * Builds an IgnoreTowerModel from a name and an ignoreId string, both passed straight to the
 * constructor, then calls OnCreate. Create() passes the default ignoreId unchanged.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2Cpp;
namespace BTD_Mod_Helper.Extensions;

public static class CreateIgnoreTowerModelExt
{
    public static IgnoreTowerModel Create() => new Args();

    public static IgnoreTowerModel Create(Args args) => args;

    public class Args : ModelArgs<IgnoreTowerModel>
    {
        public static implicit operator IgnoreTowerModel(Args args)
        {
            var model = new IgnoreTowerModel(args.name, args.ignoreId);
            args.OnCreate(model);
            return model;
        }

        public string ignoreId { get; set; } = "";
    }
}
