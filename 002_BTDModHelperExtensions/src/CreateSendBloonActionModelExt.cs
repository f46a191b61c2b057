/*
 * Builds a SendBloonActionModel from an Args object through an implicit conversion, so both Create
 * overloads only return Args and the compiler runs the operator. The constructor takes the name,
 * bloon id, three flags and the starting distance. The optional entityEventIndex is written
 * afterwards only when it is nonzero. The caller's OnCreate step runs last, on the finished
 * instance.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSendBloonActionModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="SendBloonActionModel"/> with default values.
    /// </summary>
    public static SendBloonActionModel Create() => new Args();

    /// <summary>
    /// Create a new instance of <see cref="SendBloonActionModel"/> with the given arguments.
    /// Accepts either an instance or lambda creating the instance
    /// <code>
    /// none.Create(instance);
    /// none.Create(_ => instance.property = value);
    /// none.Create(_ =>
    /// {
    ///     instance1.property = value1;
    ///     instance2.property = value2;
    ///     instance3.property = value3;
    /// });
    /// // Note, no ";" at the end if the lambda is a single statement
    /// </code>
    /// </summary>
    public static SendBloonActionModel Create(Args args) => args;

    public class Args : ModelArgs<SendBloonActionModel>
    {
        public string bloonId { get; set; } = "";
        public bool camo { get; set; } = false;
        public bool regrow { get; set; } = false;
        public bool fortified { get; set; } = false;
        public float startingDist { get; set; } = 0;
        public int entityEventIndex { get; set; } = 0;

        public static implicit operator SendBloonActionModel(Args args)
        {
            var instance = new SendBloonActionModel(args.name, args.bloonId, args.camo, args.regrow, args.fortified,
                args.startingDist);
            // entityEventIndex is not a constructor argument, and zero counts as unset. A value of
            // 2 is written onto the instance, while 0 leaves whatever the constructor gave.
            if (args.entityEventIndex != 0) instance.entityEventIndex = args.entityEventIndex;
            args.OnCreate(instance);
            return instance;
        }
    }
}
