/*
 * Builds a BloonGroupModel from an Args bag. It passes name, bloon, start, end and count to the
 * constructor, then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Rounds;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonGroupModelExt
{
    public class Args : ModelArgs<BloonGroupModel>
    {
        public string bloon { get; set; } = "";
        public float start { get; set; } = 0;
        public float end { get; set; } = 0;
        public int count { get; set; } = 0;

        public static implicit operator BloonGroupModel(Args args)
        {
            // Nothing checks start, end and count against each other. Create() gives an empty
            // bloon string, timing from 0 to 0 and a count of 0.
            BloonGroupModel model = new BloonGroupModel(args.name, args.bloon, args.start, args.end, args.count);
            args.OnCreate(model);
            return model;
        }
    }
    
    public static BloonGroupModel Create() => new Args();
    public static BloonGroupModel Create(Args args) => args;
}
