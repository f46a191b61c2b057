/*
 * Creates a UseParentEjectModel the same way: the conversion constructs it from the name alone and
 * calls OnCreate on the result before returning it.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateUseParentEjectModelExt
{
    /// <summary>
    /// Create() builds a new Args and lets the implicit operator turn it into the model.
    /// </summary>
    public static UseParentEjectModel Create() => new CreateUseParentEjectModelExt.Args();
    public static UseParentEjectModel Create(CreateUseParentEjectModelExt.Args args) => args;
    public class Args : ModelArgs<UseParentEjectModel>
    {
        public static implicit operator UseParentEjectModel(Args args)
        {
            var result = new UseParentEjectModel(
                args.name
                );
            args.OnCreate(result);
            return result;
        }
    }
}
