/*
 * Builds a RoundModel by handing a name and an array of groups to the constructor. emissions_ is
 * then applied only when it is not null, and OnCreate is called last, so it sees the final
 * emissions value.
 */
using BTD_Mod_Helper.Api.Internal;
using Il2CppAssets.Scripts.Models.Rounds;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRoundModelExt
{
    public static RoundModel Create()
    {
        return new Args();
    }
    
    public static RoundModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<RoundModel>
    {
        public BloonGroupModel[] groups { get; set; } = null;
        
        public BloonEmissionModel[] emissions_ { get; set; } = null;

        public static implicit operator RoundModel(Args args)
        {
            var returnedModel = new RoundModel(args.name, args.groups);

            // With the default of null this line is skipped, and emissions_ keeps whatever value
            // the constructor left on the model.
            if (args.emissions_ != null) returnedModel.emissions_ = args.emissions_;

            args.OnCreate(returnedModel);
            return returnedModel;
        }
    }
}
