// Example host: plays the mod loader and the game for the 001 mod. It sets up a match, loads
// PriroTiaMod as the loader would (config from BepInEx/config/prirotia.delegates.cfg, e.g.
// "[Connector]" then "Port = 43384"), runs the game's frame loop, and prints each message shown
// on the match screen and the game state after each change. Start the connector stand-in first.
using System;
using System.Linq;
using System.Threading;
using BepInEx.Bootstrap;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Simulation.Towers;
using Il2CppAssets.Scripts.Unity.UI_New.InGame;
using PriroTia.Delegates;
using UnityEngine;

var game = new InGame { round = 10, cash = 1000, lives = 30, maxLives = 150 };
game.towers.Add(new Tower { towerModel = new TowerModel { baseId = "DartMonkey", towerSet = TowerSet.Primary }, worth = 200 });
game.towers.Add(new Tower { towerModel = new TowerModel { baseId = "NinjaMonkey", towerSet = TowerSet.Magic }, worth = 400 });
game.towers.Add(new Tower { towerModel = new TowerModel { baseId = "Quincy", towerSet = TowerSet.Hero }, worth = 540 });

// The bloons this mode has: every root with its regrow/camo variants (fortified for lead and
// ceramic) and the blimps, but no BAD.
foreach (string root in new[] { "Red", "Blue", "Green", "Yellow", "Pink", "Black", "White", "Zebra", "Lead", "Purple", "Rainbow", "Ceramic" })
    foreach (string regrow in new[] { "", "Regrow" })
        foreach (string fortified in root is "Lead" or "Ceramic" ? new[] { "", "Fortified" } : new[] { "" })
            foreach (string camo in new[] { "", "Camo" })
                game.bloonIds.Add(root + regrow + fortified + camo);
foreach (string blimp in new[] { "Moab", "Bfb", "Zomg", "Ddt" })
    game.bloonIds.Add(blimp);

game.MessageShown += text => Console.WriteLine($"[screen] {text}");
InGame.instance = game;

var mod = Chainloader.LoadPlugin<PriroTiaMod>("BepInEx/config");

string State() =>
    $"[state] round {game.round} | cash ${game.cash:N0} | lives {game.lives}/{game.maxLives} | bloon speed x{game.bloonSpeed} | " +
    $"bloons {game.bloons.Count} | shop {(game.purchasesLocked ? "locked" : "open")} | towers: " +
    string.Join(", ", game.towers.Select(t => t.towerModel.baseId +
        (t.IsAttackingDisabled ? " (asleep)" : "") + (t.AreAbilitiesDisabled ? " (no abilities)" : "")));

string last = State();
Console.WriteLine(last);
const float FRAME = 1f / 30;
while (true)
{
    Thread.Sleep(TimeSpan.FromSeconds(FRAME));
    Time.deltaTime = FRAME;
    Time.time += FRAME;
    mod.SendMessage("Update");
    string now = State();
    if (now != last) Console.WriteLine(last = now);
}
