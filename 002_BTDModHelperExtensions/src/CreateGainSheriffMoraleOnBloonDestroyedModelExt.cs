/*
 * Builds a GainSheriffMoraleOnBloonDestroyedModel tower behaviour from named arguments. Create()
 * converts an Args holding only defaults, while Create(args) returns its argument and lets the
 * implicit conversion build the model from name, moraleGain and onlySelf before passing it to
 * OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGainSheriffMoraleOnBloonDestroyedModelExt
{
    public static GainSheriffMoraleOnBloonDestroyedModel Create()
    {
        return new CreateGainSheriffMoraleOnBloonDestroyedModelExt.Args();
    }

    public static GainSheriffMoraleOnBloonDestroyedModel Create(CreateGainSheriffMoraleOnBloonDestroyedModelExt.Args args)
    {
        return args;
    }
public class Args : ModelArgs<GainSheriffMoraleOnBloonDestroyedModel>
    {
    public float moraleGain { get; set; } = 0;
    public bool onlySelf { get; set; } = false;

    public static implicit operator GainSheriffMoraleOnBloonDestroyedModel(Args args)
    {
        GainSheriffMoraleOnBloonDestroyedModel target = new(args.name, args.moraleGain, args.onlySelf);

    
        args.OnCreate(target);
        return target;
    }
    }
}
