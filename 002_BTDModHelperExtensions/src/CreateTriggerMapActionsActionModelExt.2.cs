/*
 * Builds a TriggerMapActionsActionModel from a name and an array of map actions, passing null for
 * the constructor's third argument. saveId is assigned after construction whenever it is not null,
 * and the model is then passed to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Map.Actions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTriggerMapActionsActionModelExt
{
    public static TriggerMapActionsActionModel Create()
    {
        return new CreateTriggerMapActionsActionModelExt.Args();
    }

    public static TriggerMapActionsActionModel Create(CreateTriggerMapActionsActionModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<TriggerMapActionsActionModel>
    {
        /// <summary>
        /// Defaults to null and is passed to the constructor unchanged.
        /// </summary>
        public MapActionModel[] actions { get; set; } = null;

        public string saveId { get; set; } = "";
        
        public static implicit operator TriggerMapActionsActionModel(Args args)
        {
            var triggerMapActionsAction = new TriggerMapActionsActionModel(args.name, args.actions, null);

            if (args.saveId != null)
            {
                triggerMapActionsAction.saveId = args.saveId;
            }
            
            args.OnCreate(triggerMapActionsAction);
            return triggerMapActionsAction;
        }
    }
}
