/*
 * Builds the attack-any-tile contest modifier from nothing but the name held by Args, then hands
 * it to OnCreate, so each conversion constructs a new model.
 */
using Il2CppAssets.Scripts.Models.ContestedTerritory;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtAttackAnyTileModModelExt
{
    public static CtAttackAnyTileModModel Create() => new Args();
    public static CtAttackAnyTileModModel Create(Args args) => args;

    

    public class Args : ModelArgs<CtAttackAnyTileModModel>
    {
        public static implicit operator CtAttackAnyTileModModel(Args args)
        {
            var model = new CtAttackAnyTileModModel(args.name);
            args.OnCreate(model);
            return model;
        }

        
    }
}
