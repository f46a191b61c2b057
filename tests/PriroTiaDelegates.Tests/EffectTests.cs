/*
 * Runs each effect end to end: a test makes a TestConnector, sends effect codes over its socket,
 * and checks the answer's status and the change in the stub match. Each match starts at round 10
 * with 1000 cash, 30 lives and 150 max lives, plus a DartMonkey and a Quincy hero worth 100 each.
 * Timed effects end once Advance moves the clock to their length, and Next reads their closing
 * Finished answer. Tests run one at a time because they share InGame.instance and the engine
 * clock.
 */
using System.Linq;
using ConnectorLib.JSON;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Simulation.Bloons;
using Xunit;

namespace PriroTiaDelegates.Tests
{
    // Each effect family run through the mod's dispatch by effect code, over the socket link.
    public class EffectTests
    {
        [Fact]
        public void Cash_IsGivenByRoundAndTakenByShare()
        {
            using var c = new TestConnector();
            Assert.Equal(EffectStatus.Success, c.Run("give_cash").status);
            // At round 10, give_cash adds 1700 to the starting 1000.
            Assert.Equal(2700, c.Game.cash);
            c.Run("take_cash");
            // Taking a share removes 40% of the 2700 held, which is 1080.
            Assert.Equal(2700 - 1080, c.Game.cash);
        }

        [Fact]
        public void Lives_AreGivenTakenAndRaised()
        {
            using var c = new TestConnector();
            c.Run("take_lives");
            // Lives go 30 → 21 (9 taken), then 21 → 46 (25 given), and max lives go 150 → 200.
            Assert.Equal(21, c.Game.lives);
            c.Run("give_lives");
            Assert.Equal(46, c.Game.lives);
            c.Run("give_max_lives");
            Assert.Equal(200, c.Game.maxLives);
        }

        [Fact]
        public void TakeLives_TakesAtLeastOneButNeverTheLast()
        {
            using var c = new TestConnector();
            c.Game.lives = 2;
            c.Run("take_lives");
            // From 2 lives only one is taken, so the last life stays.
            Assert.Equal(1, c.Game.lives);
            // At one life the request waits with Retry instead of failing, and lives stay at 1.
            Assert.Equal(EffectStatus.Retry, c.Run("take_lives").status);
            Assert.Equal(1, c.Game.lives);

            c.Game.unlimitedLives = true;
            // Unlimited lives make the effect Unavailable rather than Retry, since waiting would
            // not help.
            Assert.Equal(EffectStatus.Unavailable, c.Run("take_lives").status);
        }

        [Fact]
        public void BloonSpeed_IsRestoredWithFinishedWhenTheTimeRunsOut_AndConflictsWait()
        {
            using var c = new TestConnector();
            EffectResponse started = c.Run("bloons_slow");
            Assert.Equal(EffectStatus.Success, started.status);
            // timeRemaining is in milliseconds: 30000 is the 30 seconds the slow lasts.
            Assert.Equal(30000, started.timeRemaining);
            Assert.Equal(0.5f, c.Game.bloonSpeed);

            // A second speed effect conflicts with the running one and is asked to retry, leaving
            // the speed at 0.5.
            Assert.Equal(EffectStatus.Retry, c.Run("bloons_fast").status);
            Assert.Equal(0.5f, c.Game.bloonSpeed);

            c.Advance(29f);
            // After 29 seconds the slow still holds; the next second reaches 30 and ends it.
            Assert.Equal(0.5f, c.Game.bloonSpeed);
            c.Advance(1f);
            EffectResponse finished = c.Next();
            // The closing answer reuses the start request's id and restores the normal speed of 1.
            Assert.Equal((started.id, EffectStatus.Finished), (finished.id, finished.status));
            Assert.Equal(1f, c.Game.bloonSpeed);

            Assert.Equal(EffectStatus.Success, c.Run("bloons_fast").status);
            // Once the slow has ended, the fast effect runs and sets 1.6.
            Assert.Equal(1.6f, c.Game.bloonSpeed);
        }

        [Fact]
        public void ClearBloons_EmptiesTheTrack_OrWaitsForBloons()
        {
            using var c = new TestConnector();
            // An empty track has nothing to clear, so the request waits.
            Assert.Equal(EffectStatus.Retry, c.Run("clear_bloons").status);
            c.Game.bloons.Add(new Bloon { id = "Red" });
            Assert.Equal(EffectStatus.Success, c.Run("clear_bloons").status);
            Assert.Empty(c.Game.bloons);
        }

        [Fact]
        public void LockShop_LocksUntilTheEnd_AndAnEarlyStopRequestEndsIt()
        {
            using var c = new TestConnector();
            uint id = c.Run("lock_shop").id;
            Assert.True(c.Game.purchasesLocked);
            // A Stop request with the same code ends the lock early.
            c.Send("lock_shop", RequestType.Stop);
            // The Finished answer carries the id of the request that started the lock.
            Assert.Equal((id, EffectStatus.Finished), (c.Next().id, EffectStatus.Finished));
            Assert.False(c.Game.purchasesLocked);
        }

        [Fact]
        public void SleepTowers_StopsEveryTowerUntilTheEnd_AndSleepRandomTowerWaits()
        {
            using var c = new TestConnector();
            // Quincy is already asleep before the effect, so the effect must leave that tower
            // alone when it ends.
            c.Game.towers[1].IsAttackingDisabled = true;
            c.Run("sleep_towers");
            Assert.All(c.Game.towers, t => Assert.True(t.IsAttackingDisabled));
            // While sleep_towers runs, a random-tower sleep gets Retry.
            Assert.Equal(EffectStatus.Retry, c.Run("sleep_random_tower").status);

            // Sleep lasts 10 seconds, so one Advance of 10 ends it.
            c.Advance(10f);
            Assert.Equal(EffectStatus.Finished, c.Next().status);
            // Only the tower the effect put to sleep wakes up.
            Assert.False(c.Game.towers[0].IsAttackingDisabled);
            Assert.True(c.Game.towers[1].IsAttackingDisabled);

            c.Game.towers[1].IsAttackingDisabled = false;
            c.Run("sleep_random_tower");
            // With both towers awake, exactly one is put to sleep.
            Assert.Single(c.Game.towers, t => t.IsAttackingDisabled);
        }

        [Fact]
        public void DisableAbilities_UntilTheEnd()
        {
            using var c = new TestConnector();
            c.Run("disable_abilities");
            Assert.All(c.Game.towers, t => Assert.True(t.AreAbilitiesDisabled));
            // A second request while abilities are off gets Retry.
            Assert.Equal(EffectStatus.Retry, c.Run("disable_abilities").status);
            // Thirty seconds ends the effect, and Next reads its Finished answer before the towers
            // are checked.
            c.Advance(30f);
            c.Next();
            Assert.All(c.Game.towers, t => Assert.False(t.AreAbilitiesDisabled));
        }

        [Fact]
        public void SellRandomTower_SellsOnlyASellableNonHero()
        {
            using var c = new TestConnector();
            var blocked = TestConnector.NewTower("Farm", TowerSet.Support);
            blocked.IsSellingBlocked = true;
            c.Game.towers.Add(blocked);
            var dart = c.Game.towers[0];

            c.Run("sell_random_tower");
            Assert.True(dart.IsDestroyed);
            // The dart sells for floor(100 × 0.7) = 70, so cash goes 1000 → 1070.
            Assert.Equal(1070, c.Game.cash);
            // Only the Quincy hero and the blocked Farm remain, so nothing is sellable and both
            // stay.
            Assert.Equal(EffectStatus.Retry, c.Run("sell_random_tower").status);
            Assert.Equal(2, c.Game.towers.Count);
        }

        [Fact]
        public void SendBloons_BossesRushesAndImmunityColumns()
        {
            using var c = new TestConnector();
            c.Run("send_moab");
            // "Bad" is not among the mode's bloon ids, so this send is Unavailable.
            Assert.Equal(EffectStatus.Unavailable, c.Run("send_bad").status);
            Assert.Equal(new[] { "Moab" }, c.Game.bloons.Select(b => b.id));

            c.Game.bloons.Clear();
            c.Game.round = 12;
            c.Run("send_camo_rush");
            // At round 12 the camo rush sends 25 GreenCamo.
            Assert.Equal(25, c.Game.bloons.Count(b => b.id == "GreenCamo"));
            // SpawnBloons places bloon i at -i × spacing, so the 25th of a column spaced 20 apart
            // sits at -20 × 24 = -480.
            Assert.Equal(-20f * 24, c.Game.bloons.Min(b => b.distanceTravelled));
            c.Run("send_regrow_rush");
            Assert.Equal(25, c.Game.bloons.Count(b => b.id == "GreenRegrow"));

            c.Game.bloons.Clear();
            c.Run("send_lead");
            // At round 12 the lead send is 12 Lead bloons.
            Assert.Equal(12, c.Game.bloons.Count(b => b.id == "Lead"));
            // Purple is missing from the mode's bloon ids, so the send is Unavailable.
            Assert.Equal(EffectStatus.Unavailable, c.Run("send_purple").status);
        }

        [Fact]
        public void SendRush_PastTheLadderSendsItsLastRung()
        {
            using var c = new TestConnector();
            // Round 81 lies past the rush ladder, so the last rung's 30 Ceramic are sent and
            // nothing else.
            c.Game.round = 81;
            c.Run("send_rush");
            Assert.Equal(30, c.Game.bloons.Count(b => b.id == "Ceramic"));
            Assert.Equal(30, c.Game.bloons.Count);
        }

        [Fact]
        public void RushVariantTheModeLacks_IsUnavailable()
        {
            using var c = new TestConnector();
            c.Game.round = 3;
            // At round 3 the camo variant of that round's rush is not a bloon id the mode has, so
            // nothing spawns.
            Assert.Equal(EffectStatus.Unavailable, c.Run("send_camo_rush").status);
            Assert.Empty(c.Game.bloons);
        }

        [Fact]
        public void OutsideAMatchOrWithoutTowers_RequestsWait_UnknownCodesAreUnavailable()
        {
            // With no match, every match effect waits with Retry, while an unknown code is
            // Unavailable.
            using var c = new TestConnector(inMatch: false);
            foreach (string code in new[] { "give_cash", "take_lives", "bloons_slow", "send_moab", "send_rush", "lock_shop" })
                Assert.Equal(EffectStatus.Retry, c.Run(code).status);
            Assert.Equal(EffectStatus.Unavailable, c.Run("no_such_effect").status);

            // This puts the match back directly, then empties its towers so each tower effect has
            // nothing to act on.
            Il2CppAssets.Scripts.Unity.UI_New.InGame.InGame.instance = c.Game;
            c.Game.towers.Clear();
            foreach (string code in new[] { "sleep_towers", "sleep_random_tower", "disable_abilities", "sell_random_tower" })
                Assert.Equal(EffectStatus.Retry, c.Run(code).status);
        }

        [Fact]
        public void Link_RunsRequestsOnTheGamesUpdate_NotTheSocketThread()
        {
            using var c = new TestConnector();
            c.Send("give_cash");
            // The mod reads the request off the socket but applies it only on an Update, so cash
            // stays at 1000 until Next runs frames.
            System.Threading.Thread.Sleep(300);
            Assert.Equal(1000, c.Game.cash);
            Assert.Equal(EffectStatus.Success, c.Next().status);
            Assert.Equal(2700, c.Game.cash);
        }
    }
}
