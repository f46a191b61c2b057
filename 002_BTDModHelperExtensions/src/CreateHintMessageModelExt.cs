/*
 * Builds a HintMessageModel from Args. The implicit conversion passes name and hint to the
 * constructor and then calls OnCreate; Create() does this with the empty-string hint default.
 */
using Il2CppAssets.Scripts.Models.Rounds;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHintMessageModelExt
{
    public static HintMessageModel Create()
    {
        return new Args();
    }
        
    public static HintMessageModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<HintMessageModel>
    {
            
        public string hint { get; set; } = "";
            
        public static implicit operator HintMessageModel(Args args)
        {
            var model = new HintMessageModel(
                args.name,
                args.hint
            );
            args.OnCreate(model);
            return model;
        }
    }
}
