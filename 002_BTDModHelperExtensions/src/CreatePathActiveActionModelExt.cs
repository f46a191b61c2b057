/*
 * Builds a PathActiveActionModel. The implicit conversion in Args passes name, setActiveToo and
 * pathName to the constructor, sets saveId afterwards, then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Map.Actions;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePathActiveActionModelExt
{
    public static PathActiveActionModel Create()
    {
        return new Args();
    }

    public static PathActiveActionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<PathActiveActionModel>
    {
        /// <inheritdoc cref="PathActiveActionModel.setActiveToo"/>
        public bool setActiveToo { get; set; } = false;

        /// <inheritdoc cref="PathActiveActionModel.pathName"/>
        public string pathName { get; set; } = "";

        /// <inheritdoc cref="MapActionModel.saveId"/>
        public string? saveId { get; set; } = "";

        public static implicit operator PathActiveActionModel(Args args)
        {
            var model = new PathActiveActionModel(
                args.name,
                args.setActiveToo,
                args.pathName
            )
            {
                
            };
            // saveId defaults to an empty string, which is not null, so it is assigned on every
            // build. Only a caller setting it to null leaves the constructor's value in place.
            if (args.saveId != null) model.saveId = args.saveId;
            args.OnCreate(model);
            return model;
        }
    }
}
