/*
 * Builds a SpiritualWillModel by passing the name and manaPerSecond to the constructor, then runs
 * OnCreate on it before returning it.
 */
using Il2CppAssets.Scripts.Models.CorvusSpells.PassiveBonuses;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpiritualWillModelExt
{
    public static SpiritualWillModel Create() => new CreateSpiritualWillModelExt.Args();
    public static SpiritualWillModel Create(CreateSpiritualWillModelExt.Args args) => args;

    public class Args : ModelArgs<SpiritualWillModel>
    {
        /// <summary>
        /// A whole number passed through unchanged; the default 0 is sent as is rather than
        /// skipped.
        /// </summary>
        public int manaPerSecond { get; set; } = 0;

        public static implicit operator SpiritualWillModel(CreateSpiritualWillModelExt.Args args)
        {
            SpiritualWillModel spiritualwillmodel = new SpiritualWillModel(
                args.name,
                args.manaPerSecond);

            args.OnCreate(spiritualwillmodel);

            return spiritualwillmodel;
        }
    }
}
