/*
 * Builds DiamondbackBehaviorModel instances from an Args object whose eighteen constructor values
 * default to zero, an empty string, null or a new PrefabReference. Converting Args, implicitly or
 * through Create, passes those values positionally to the model constructor. It sets playIntro
 * afterwards only when it is true, then calls the inherited OnCreate hook on the finished model.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using System.Runtime.CompilerServices;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDiamondbackBehaviorModelExt
{
    /// <summary>
    /// Create a new <see cref="DiamondbackBehaviorModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDiamondbackBehaviorModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDiamondbackBehaviorModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DiamondbackBehaviorModel Create() => new Args();
    /// <summary>
    /// Create a new <see cref="DiamondbackBehaviorModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDiamondbackBehaviorModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDiamondbackBehaviorModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DiamondbackBehaviorModel Create(Args args) => args;

    /// <summary>
    /// Class that initializes properties for <see cref="DiamondbackBehaviorModel"/>. <br></br>
    /// When initializing KN models, use this so fields are required and intellisense helps, so you don't miss anything.<br></br>
    /// <code>var model = CreateDiamondbackBehaviorModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// <br></br>
    /// This does not store any data itself, <br></br>
    /// that is done in <see cref="CreateDiamondbackBehaviorModelExt.DiamondbackBehaviorModel(BTD_Mod_Helper.Extensions.CreateDiamondbackBehaviorModelExt.Args)"/>
    /// </summary>
    public class Args : ModelArgs<DiamondbackBehaviorModel>
    {
        /// <returns>The new <see cref="DiamondbackBehaviorModel"/> after setting all properties based on values stored in this object</returns>
        
        public static implicit operator DiamondbackBehaviorModel(Args args)
        {
            // Arguments are positional, so the constructor's parameter order decides meaning.
            // Swapping two same-typed values here, such as the three segment bloon ids or the
            // spacing floats, would still compile but mix them up.
            var model = new DiamondbackBehaviorModel(args.name, args.headSegmentBloonId, args.middleSegmentBloonId, args.tailSegmentBloonId, args.numOfMiddleSegments, args.segmentSpacing, args.extraHeadSpacing, args.extraTailSpacing, args.tailShieldRegenerateTime, args.tailShieldBrokenActionId, args.tailShieldRegenerateActionId, args.repairTraverseEffect, args.skullInvulnerableTime, args.bloonBleedHealthPercent, args.skullActionId, args.tailShieldDamageStates, args.tailShieldMaxHealthPercent, args.tailDamageMultiplier);
            // playIntro is not a constructor argument. Only true is copied, so false leaves
            // whatever value the constructor produced.
            if (args.playIntro) model.playIntro = args.playIntro;
            // Runs after playIntro is applied, so the hook sees the final model.
            args.OnCreate(model);
            return model;
        }


        public string headSegmentBloonId { get; set; } = "";

        public string middleSegmentBloonId { get; set; } = "";

        public string tailSegmentBloonId { get; set; } = "";

        /// <summary>
        /// Neither this count nor any other numeric property is range-checked here; values reach
        /// the constructor unchanged.
        /// </summary>
        public int numOfMiddleSegments { get; set; } = 0;

        public float segmentSpacing { get; set; } = 0f;

        public float extraHeadSpacing { get; set; } = 0f;

        public float extraTailSpacing { get; set; } = 0f;

        public float tailShieldRegenerateTime { get; set; } = 0f;

        public string tailShieldBrokenActionId { get; set; } = "";

        public string tailShieldRegenerateActionId { get; set; } = "";

        /// <summary>
        /// The initializer runs once per Args instance, so each Args gets its own PrefabReference
        /// and changing one never affects another.
        /// </summary>
        public PrefabReference repairTraverseEffect { get; set; } = new PrefabReference { guidRef = "" };

        public float skullInvulnerableTime { get; set; } = 0f;

        public float bloonBleedHealthPercent { get; set; } = 0f;

        public string skullActionId { get; set; } = "";

        /// <summary>
        /// Left null unless set, and the null array is passed straight to the constructor.
        /// </summary>
        public string[] tailShieldDamageStates { get; set; } = null;

        public float tailShieldMaxHealthPercent { get; set; } = 0f;

        public float tailDamageMultiplier { get; set; } = 0f;

        public bool playIntro { get; set; } = false;

    }
}
