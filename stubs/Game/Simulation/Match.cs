// Stand-in of the game's match state: the placed towers, the bloons on the track and the match
// screen (round, cash, lives, the shop lock, messages). The game itself can't run here; the host
// sets up a match by filling InGame.instance.
using System;
using System.Collections.Generic;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Simulation.Bloons;
using Il2CppAssets.Scripts.Simulation.Towers;

namespace Il2CppAssets.Scripts.Simulation.Towers
{
    /// <summary>A tower placed in the match.</summary>
    public class Tower
    {
        public TowerModel towerModel;

        /// <summary>Cash spent on the tower; it sells for a share of this.</summary>
        public double worth;

        public bool IsAttackingDisabled { get; set; }
        public bool AreAbilitiesDisabled { get; set; }
        public bool IsSellingBlocked { get; set; }
        public bool IsDestroyed { get; set; }
    }
}

namespace Il2CppAssets.Scripts.Simulation.Bloons
{
    /// <summary>A bloon on the track.</summary>
    public class Bloon
    {
        public string id;

        /// <summary>How far along the track it is; bloons spawned in a column start behind the entrance.</summary>
        public float distanceTravelled;
    }
}

namespace Il2CppAssets.Scripts.Unity.UI_New.InGame
{
    /// <summary>The match in progress; instance is null outside a match.</summary>
    public class InGame
    {
        public static InGame instance;

        /// <summary>Share of its worth a tower sells for.</summary>
        public const double SELL_RATE = 0.7;

        public int round = 1;
        public double cash;
        public double lives;
        public double maxLives;
        public bool unlimitedLives;
        public float bloonSpeed = 1f;
        public bool purchasesLocked;
        public readonly List<Tower> towers = new();
        public readonly List<Bloon> bloons = new();

        /// <summary>The bloon ids this mode has.</summary>
        public readonly HashSet<string> bloonIds = new();

        /// <summary>Raised for each message shown on the match screen.</summary>
        public event Action<string> MessageShown;

        public void ShowMessage(string text) => MessageShown?.Invoke(text);

        /// <summary>Removes the tower and pays its sell value.</summary>
        public double SellTower(Tower tower)
        {
            if (!towers.Remove(tower)) return 0;
            tower.IsDestroyed = true;
            double value = Math.Floor(tower.worth * SELL_RATE);
            cash += value;
            return value;
        }

        /// <summary>Sends count bloons of the id down the track, spacing apart; false when the mode lacks the id.</summary>
        public bool SpawnBloons(string id, int count, float spacing)
        {
            if (!bloonIds.Contains(id)) return false;
            for (int i = 0; i < count; i++)
                bloons.Add(new Bloon { id = id, distanceTravelled = -i * spacing });
            return true;
        }
    }
}
