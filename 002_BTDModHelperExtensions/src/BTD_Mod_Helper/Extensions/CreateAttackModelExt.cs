using System.Linq;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack;
using Il2CppAssets.Scripts.Models.Towers.Filters;
using Il2CppAssets.Scripts.Models.Towers.Weapons;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for AttackModel: the set-up that the attack builders share
/// </summary>
public static class CreateAttackModelExt
{
    /// <summary>
    /// Applies what an attack takes after construction: the single weapon joins the attack's
    /// weapons, the filters replace the attack's filters, and canSeeCamo lets it target camo bloons.
    /// Unset values (null, false) leave the attack as it is.
    /// </summary>
    internal static void OnCreate(AttackModel result, bool canSeeCamo, WeaponModel weapon, FilterModel[] filters)
    {
        if (weapon != null)
            result.weapons = result.weapons == null ? new[] { weapon } : result.weapons.Append(weapon).ToArray();
        if (filters != null) result.filters = filters;
        if (canSeeCamo) result.canSeeCamo = true;
    }
}
