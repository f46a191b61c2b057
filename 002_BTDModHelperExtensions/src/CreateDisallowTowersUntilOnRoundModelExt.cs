/*
 * Builds DisallowTowersUntilOnRoundModel instances from a round number and two purchase flags.
 * Converting Args, implicitly or through Create, passes round and the flags to the constructor,
 * which takes no name. name from the ModelArgs base is copied afterwards only when it is not null,
 * and the OnCreate hook runs last.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using System.Runtime.CompilerServices;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Each Create call converts an Args through the implicit operator and returns a separate model.
/// </summary>
public static class CreateDisallowTowersUntilOnRoundModelExt
{
    /// <summary>
    /// Create a new <see cref="DisallowTowersUntilOnRoundModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisallowTowersUntilOnRoundModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisallowTowersUntilOnRoundModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisallowTowersUntilOnRoundModel Create() => new Args();
    /// <summary>
    /// Create a new <see cref="DisallowTowersUntilOnRoundModel"/>, use properties found in the class via a class initializer <br></br>
    /// <code>var model = CreateDisallowTowersUntilOnRoundModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// Or you can set the properties directly
    /// <code>var model = CreateDisallowTowersUntilOnRoundModelExt.Create();
    /// model.propName = value;</code><br></br>
    /// </summary>
    public static DisallowTowersUntilOnRoundModel Create(Args args) => args;

    /// <summary>
    /// Class that initializes properties for <see cref="DisallowTowersUntilOnRoundModel"/>. <br></br>
    /// When initializing KN models, use this so fields are required and intellisense helps, so you don't miss anything.<br></br>
    /// <code>var model = CreateDisallowTowersUntilOnRoundModelExt.Create(new() {
    ///    propName = value,
    /// });</code>
    /// <br></br>
    /// This does not store any data itself, <br></br>
    /// that is done in <see cref="CreateDisallowTowersUntilOnRoundModelExt.DisallowTowersUntilOnRoundModel(BTD_Mod_Helper.Extensions.CreateDisallowTowersUntilOnRoundModelExt.Args)"/>
    /// </summary>
    public class Args : ModelArgs<DisallowTowersUntilOnRoundModel>
    {
        /// <returns>The new <see cref="DisallowTowersUntilOnRoundModel"/> after setting all properties based on values stored in this object</returns>
        
        public static implicit operator DisallowTowersUntilOnRoundModel(Args args)
        {
            // Order here is round, tower flag, hero flag. With all defaults the model gets round 0
            // and both flags false; setting round = 10 and disallowTowerPurchasing = true passes
            // 10, true, false.
            var model = new DisallowTowersUntilOnRoundModel(args.round, args.disallowTowerPurchasing, args.disallowHeroPurchasing);
            // Null leaves the constructor's name; any other string replaces it.
            if (args.name != default) model.name = args.name;
            // The hook sees the model only after name has been settled.
            args.OnCreate(model);
            return model;
        }


        /// <summary>
        /// No range check: zero or negative rounds go to the constructor as given.
        /// </summary>
        public int round { get; set; } = 0;

        public bool disallowTowerPurchasing { get; set; } = false;

        public bool disallowHeroPurchasing { get; set; } = false;

    }
}
