/*
 * Builds an OrderedPrefabReferencesModel from an Args object: the implicit conversion passes the
 * prefab references to the constructor, sets the name afterwards, and runs OnCreate before
 * returning. Create() and Create(Args) both go through that conversion.
 */
using Il2CppAssets.Scripts.Data.Behaviors.Towers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using static BTD_Mod_Helper.Extensions.CreateOrderedPrefabReferencesModelExt;

namespace BTD_Mod_Helper.Extensions
{
    /// <summary>
    /// Contains all the information needed to make a new OrderedPrefabReferencesModel
    /// </summary>
    public static class CreateOrderedPrefabReferencesModelExt
    {
        /// <summary>
        /// Arguments which describe an OrderedPrefabReferencesModel
        /// Contains all the information needed to make a new OrderedPrefabReferencesModel
        /// </summary>
        public class Args : ModelArgs<OrderedPrefabReferencesModel>
        {
            /// <summary>
            /// Implicit conversion from Args to OrderedPrefabReferencesModel
            /// </summary>
            public static implicit operator OrderedPrefabReferencesModel(Args args)
            {
                // The constructor takes only the reference array, cast here from PrefabReference[]
                // to Il2CppReferenceArray<PrefabReference>; the name is not one of its parameters.
                OrderedPrefabReferencesModel model = new OrderedPrefabReferencesModel(
                    (Il2CppReferenceArray<PrefabReference>) args.prefabReferences);
                // The name is assigned only when it is not null, so a null name leaves whatever
                // the constructor put there.
                if (args.name != null) model.name = args.name;
                // OnCreate runs after the name step and so sees the model with both settings
                // applied.
                args.OnCreate(model);
                return model;
            }

            /// <summary>
            /// PrefabReferences
            /// </summary>
            public PrefabReference[] prefabReferences { get; set; } = null!;
        }

        /// <summary>
        /// OrderedPrefabReferencesModel constructor using default arguments
        /// </summary>
        public static OrderedPrefabReferencesModel Create() => new Args();

        /// <summary>
        /// OrderedPrefabReferencesModel constructor using an Args object
        /// </summary>
        public static OrderedPrefabReferencesModel Create(Args args) => args;
    }
}
