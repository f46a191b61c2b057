/*
 * Builds a UseParentEjectModel that carries only a name. Create() converts a fresh Args and
 * Create(Args) converts the given one. Both rely on the implicit operator in Args, the only place
 * a model is constructed. Every conversion makes a new model and runs OnCreate again, so
 * converting one Args twice yields two separate models.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateUseParentEjectModelExt
{
    /// <summary>
    /// Creates a UseParentEjectModel (Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.UseParentEjectModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.UseParentEjectModel
        Create()
    {
        return new Args();
    }

    /// <summary>
    /// Creates a UseParentEjectModel (Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.UseParentEjectModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.UseParentEjectModel
        Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.UseParentEjectModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.UseParentEjectModel(
            Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.UseParentEjectModel(
                args.name);

            args.OnCreate(model);

            return model;
        }
    }
};
