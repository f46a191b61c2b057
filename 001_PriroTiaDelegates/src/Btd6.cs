using System;
using System.Collections.Generic;
using Il2CppAssets.Scripts.Simulation.Towers;
using Il2CppAssets.Scripts.Unity.UI_New.InGame;

namespace PriroTia.Delegates
{
    // The effects' view of the game: every read and change of the match goes through here.
    public static class Btd6
    {
        private static InGame Game => InGame.instance;

        public static bool InMatch => Game != null;

        public static int Round => Game?.round ?? 0;

        public static double Cash => Game?.cash ?? 0;

        public static void AddCash(double amount) => Game.cash += amount;

        public static double Lives => Game?.lives ?? 0;

        public static double MaxLives => Game?.maxLives ?? 0;

        public static void AddLives(double amount) => Game.lives += amount;

        public static void AddMaxLives(double amount) => Game.maxLives += amount;

        public static bool InfiniteLives => Game?.unlimitedLives ?? false;

        public static float BloonSpeed
        {
            get => Game?.bloonSpeed ?? 1f;
            set => Game.bloonSpeed = value;
        }

        public static int BloonCount => Game?.bloons.Count ?? 0;

        public static void ClearBloons() => Game.bloons.Clear();

        public static bool PurchasesLocked
        {
            get => Game?.purchasesLocked ?? false;
            set => Game.purchasesLocked = value;
        }

        // A copy of the placed towers, so an effect may sell while it walks the list.
        public static List<Tower> Towers => Game == null ? new List<Tower>() : new List<Tower>(Game.towers);

        public static bool IsGone(Tower tower) => tower.IsDestroyed || Game == null || !Game.towers.Contains(tower);

        public static void Sell(Tower tower) => Game.SellTower(tower);

        public static Random Rng { get; } = new Random();

        public static bool BloonExists(string bloonId) => Game != null && Game.bloonIds.Contains(bloonId);

        // The game names a variant after its root with the properties in this order, e.g.
        // "RedRegrowCamo" or "CeramicRegrowFortifiedCamo"; null where the mode has no such bloon.
        public static string BloonId(string root, bool camo, bool regrow, bool fortified)
        {
            string id = root + (regrow ? "Regrow" : "") + (fortified ? "Fortified" : "") + (camo ? "Camo" : "");
            return BloonExists(id) ? id : null;
        }

        public static bool Spawn(string bloonId, int count, float spacing) =>
            Game != null && Game.SpawnBloons(bloonId, count, spacing);
    }
}
