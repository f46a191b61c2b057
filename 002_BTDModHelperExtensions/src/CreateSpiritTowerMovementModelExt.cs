/*
 * Builds a SpiritTowerMovementModel in two stages. The constructor receives the per-second values,
 * the angles, the lower-case delays and the two animation states. The per-frame values, the
 * frame-count delays and the capitalised delay properties are then copied onto the model only when
 * non-zero. OnCreate runs last and the model is returned.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpiritTowerMovementModelExt
{
    public static SpiritTowerMovementModel Create() => new CreateSpiritTowerMovementModelExt.Args();
    public static SpiritTowerMovementModel Create(CreateSpiritTowerMovementModelExt.Args args) => args;

    public class Args : ModelArgs<SpiritTowerMovementModel>
    {
        public float distance { get; set; } = 0f;

        public float tolerance { get; set; } = 0f;

        public float acceleration { get; set; } = 0f;

        /// <summary>
        /// Settings come in pairs such as acceleration and accelerationPerFrame. The constructor
        /// gets only the first of each pair, and the second overwrites the model afterwards only if
        /// it is set.
        /// </summary>
        public float accelerationPerFrame { get; set; } = 0f;

        public float speed { get; set; } = 0f;

        public float minSpeed { get; set; } = 0f;

        public float minSpeedPerFrame { get; set; } = 0f;

        public float maxSpeed { get; set; } = 0f;

        public float maxSpeedPerFrame { get; set; } = 0f;

        public float rotation { get; set; } = 0f;

        public float accelerateInAngle { get; set; } = 0f;

        public float startDeceleratingIfAngleGreaterThan { get; set; } = 0f;

        public int baseAttackAnimState { get; set; } = 0;

        public int spinAttackAnimState { get; set; } = 0;

        public int searchDelayFrames { get; set; } = 0;

        public float searchDelay { get; set; } = 0f;

        public int delayUntilNoTargetRetreatFrames { get; set; } = 0;

        public float delayUntilNoTargetRetreat { get; set; } = 0f;

        public int delayBetweenIdleMinFrames { get; set; } = 0;

        public float delayBetweenIdleMin { get; set; } = 0f;

        public int delayBetweenIdleMaxFrames { get; set; } = 0;

        public float delayBetweenIdleMax { get; set; } = 0f;

        /// <summary>
        /// These capitalised properties are separate from the lower-case searchDelay family and are
        /// never passed to the constructor. They reach the model only through the guarded writes
        /// below.
        /// </summary>
        public float SearchDelay { get; set; } = 0f;

        public float DelayUntilNoTargetRetreat { get; set; } = 0f;

        public float DelayBetweenIdleMin { get; set; } = 0f;

        public float DelayBetweenIdleMax { get; set; } = 0f;

        public static implicit operator SpiritTowerMovementModel(CreateSpiritTowerMovementModelExt.Args args)
        {
            // searchDelay through delayBetweenIdleMax come before the two int animation states
            // here, unlike their order in Args. The positional order must follow the constructor,
            // not the property list.
            SpiritTowerMovementModel spirittowermovementmodel = new SpiritTowerMovementModel(
                args.name,
                args.distance,
                args.tolerance,
                args.acceleration,
                args.speed,
                args.minSpeed,
                args.maxSpeed,
                args.rotation,
                args.accelerateInAngle,
                args.startDeceleratingIfAngleGreaterThan,
                args.searchDelay,
                args.delayUntilNoTargetRetreat,
                args.delayBetweenIdleMin,
                args.delayBetweenIdleMax,
                args.baseAttackAnimState,
                args.spinAttackAnimState);

            // Each guarded write keeps the constructor's value when the setting is zero:
            // accelerationPerFrame 0.5 is copied, while 0 is skipped.
            if (args.accelerationPerFrame != 0) { spirittowermovementmodel.accelerationPerFrame = args.accelerationPerFrame; }
            if (args.minSpeedPerFrame != 0) { spirittowermovementmodel.minSpeedPerFrame = args.minSpeedPerFrame; }
            if (args.maxSpeedPerFrame != 0) { spirittowermovementmodel.maxSpeedPerFrame = args.maxSpeedPerFrame; }
            if (args.searchDelayFrames != 0) { spirittowermovementmodel.searchDelayFrames = args.searchDelayFrames; }
            if (args.delayUntilNoTargetRetreatFrames != 0) { spirittowermovementmodel.delayUntilNoTargetRetreatFrames = args.delayUntilNoTargetRetreatFrames; }
            if (args.delayBetweenIdleMinFrames != 0) { spirittowermovementmodel.delayBetweenIdleMinFrames = args.delayBetweenIdleMinFrames; }
            if (args.delayBetweenIdleMaxFrames != 0) { spirittowermovementmodel.delayBetweenIdleMaxFrames = args.delayBetweenIdleMaxFrames; }
            if (args.SearchDelay != 0) { spirittowermovementmodel.SearchDelay = args.SearchDelay; }
            if (args.DelayUntilNoTargetRetreat != 0) { spirittowermovementmodel.DelayUntilNoTargetRetreat = args.DelayUntilNoTargetRetreat; }
            if (args.DelayBetweenIdleMin != 0) { spirittowermovementmodel.DelayBetweenIdleMin = args.DelayBetweenIdleMin; }
            if (args.DelayBetweenIdleMax != 0) { spirittowermovementmodel.DelayBetweenIdleMax = args.DelayBetweenIdleMax; }
            args.OnCreate(spirittowermovementmodel);
            
            return spirittowermovementmodel;
        }
    }
}
