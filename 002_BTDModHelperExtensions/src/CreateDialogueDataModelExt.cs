/*
 * Builds DialogueDataModel instances from an Args object holding a dialogue id, an animation data
 * list, a dialogue type and two flags. Conversion, implicit or through Create, passes these five
 * values to the model constructor. It then overwrites name only when it is not null, and ends by
 * calling the OnCreate hook from ModelArgs. The List type here is the Il2Cpp generic list imported
 * from Il2CppSystem.Collections.Generic, not the .NET one, so callers must supply that type.
 */
using Il2CppAssets.Scripts.Data.Quests;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Props.Behaviors;
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Filters;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppAssets.Scripts.Models.Towers.Pets;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppSystem.Collections.Generic;
using System.Runtime.CompilerServices;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create() converts a new Args with all defaults, while Create(args) converts the caller's. Each
/// call builds a separate model.
/// </summary>
public static class CreateDialogueDataModelExt
{
    /// <summary>
    /// Create a new <see cref="DialogueDataModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDialogueDataModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDialogueDataModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DialogueDataModel Create() => new Args();
    /// <summary>
    /// Create a new <see cref="DialogueDataModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDialogueDataModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDialogueDataModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DialogueDataModel Create(Args args) => args;

    /// <summary>
    /// Class that initializes properties for <see cref="DialogueDataModel"/>. <br></br>
    /// When initializing KN models, use this so fields are required and intellisense helps, so you don't miss anything.<br></br>
    /// <code>var model = CreateDialogueDataModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// <br></br>
    /// This does not store any data itself, <br></br>
    /// that is done in <see cref="CreateDialogueDataModelExt.DialogueDataModel(BTD_Mod_Helper.Extensions.CreateDialogueDataModelExt.Args)"/>
    /// </summary>
    public class Args : ModelArgs<DialogueDataModel>
    {
        /// <returns>The new <see cref="DialogueDataModel"/> after setting all properties based on values stored in this object</returns>
        
        public static implicit operator DialogueDataModel(Args args)
        {
            // dialogue defaults to null and is passed through unchanged, so a caller who never
            // sets it gives the constructor a null list.
            var model = new DialogueDataModel(args.dialogueId, args.dialogue, args.dialogueType, args.disableBackgroundTint, args.disableSimulationPause);
            // name is applied after construction because the constructor takes no name. A null
            // name skips the assignment and keeps the constructor's value; any non-null string,
            // including an empty one, is copied.
            if (args.name != default) model.name = args.name;
            // The hook runs after name is settled, so it sees the final name.
            args.OnCreate(model);
            return model;
        }


        public string dialogueId { get; set; } = "";

        public bool disableBackgroundTint { get; set; } = false;

        public bool disableSimulationPause { get; set; } = false;

        /// <summary>
        /// default! yields the enum's zero value; the ! only silences nullable warnings.
        /// </summary>
        public DialogueType dialogueType { get; set; } = default!;

        public List<QuestDialogueAnimData> dialogue { get; set; } = null;

    }
}
