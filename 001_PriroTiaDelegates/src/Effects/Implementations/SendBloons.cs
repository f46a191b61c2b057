/*
 * Bloon-sending effects built on one abstract base with three senders. SendOne spawns a single
 * named bloon, and SendImmunityRush spawns a round-scaled column of one fixed bloon. SendRush
 * picks the bloon and count from a round ladder and asks Btd6.BloonId for a camo or regrow
 * variant. Each sender checks InMatch itself and answers Retry outside a match or when Spawn
 * returns false. The concrete classes only choose which sender to call and with what arguments.
 */
using System;

namespace PriroTia.Delegates.Effects.Implementations
{
    // Shared sending logic for the bloon effects. A bloon the current mode lacks answers
    // Unavailable - never Retry - so it isn't re-tried forever.
    public abstract class SendBloonsEffect : Effect
    {
        /// <summary>
        /// Third argument to Spawn for both kinds of rush; SendOne passes 0 for its single bloon.
        /// </summary>
        protected const float RUSH_SPACING = 20f;

        protected SendBloonsEffect(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        // Which bloon a rush sends, and how many, by round.
        private static readonly (int through, string bloon, int count)[] RUSH_LADDER =
        {
            (5,            "Red",     25),
            (10,           "Blue",    25),
            (15,           "Green",   25),
            (20,           "Yellow",  25),
            (30,           "Pink",    30),
            (40,           "Black",   30),
            (50,           "Zebra",   30),
            (60,           "Rainbow", 25),
            (80,           "Ceramic", 20),
            (int.MaxValue, "Ceramic", 30),
        };

        /// <summary>
        /// Walks RUSH_LADDER in order and returns the first row whose through value is at least the
        /// round, so the rows must stay sorted ascending. Round 12 skips 5 and 10 and stops at (15,
        /// Green, 25), round 0 or below gets Red, and round 100 reaches the int.MaxValue row for 30
        /// Ceramic. That last row matches any int, so the return after the loop runs only if the
        /// row is removed.
        /// </summary>
        protected static (string bloon, int count) RushForRound(int round)
        {
            foreach (var (through, bloon, count) in RUSH_LADDER)
            {
                if (round <= through)
                    return (bloon, count);
            }

            return ("Ceramic", 30);
        }

        // Sends a single bloon of the given kind
        protected ConnectorLib.JSON.EffectResponse SendOne(ConnectorLib.JSON.EffectRequest request, string bloonId, string displayName)
        {
            if (!Btd6.InMatch)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The player isn't in a game right now.");

            // Checked before Spawn so that a missing bloon and a track that can't take bloons give
            // different answers: Unavailable here, Retry below.
            if (!Btd6.BloonExists(bloonId))
                return ConnectorLib.JSON.EffectResponse.Unavailable(request.id, $"This game mode has no {displayName}.");

            if (!Btd6.Spawn(bloonId, 1, 0f))
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The track isn't ready for bloons right now.");

            return ConnectorLib.JSON.EffectResponse.Success(request.id);
        }

        // Eight of a resistant bloon, one more every three rounds, up to thirty.
        protected static int ImmunityRushCount(int round)
        {
            // Integer division raises the count once every three rounds. Round 0 gives 8, round 5
            // gives 9 and round 30 gives 18; from round 66 on the total holds at 30.
            return Math.Min(30, 8 + round / 3);
        }

        protected ConnectorLib.JSON.EffectResponse SendImmunityRush(ConnectorLib.JSON.EffectRequest request, string bloonId, string displayName)
        {
            if (!Btd6.InMatch)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The player isn't in a game right now.");

            if (!Btd6.BloonExists(bloonId))
                return ConnectorLib.JSON.EffectResponse.Unavailable(request.id, $"This game mode has no {displayName}.");

            int count = ImmunityRushCount(Btd6.Round);
            Mod.Logger.LogInfo($"Sending {count}x {bloonId} (round {Btd6.Round}).");

            // The whole column goes out in one Spawn call with the count and RUSH_SPACING; a false
            // return is answered with Retry.
            if (!Btd6.Spawn(bloonId, count, RUSH_SPACING))
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The track isn't ready for bloons right now.");

            return ConnectorLib.JSON.EffectResponse.Success(request.id);
        }

        protected ConnectorLib.JSON.EffectResponse SendRush(ConnectorLib.JSON.EffectRequest request, bool camo = false, bool regrow = false)
        {
            if (!Btd6.InMatch)
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The player isn't in a game right now.");

            // The round picks the root bloon and count, and BloonId then applies the camo and
            // regrow flags. BloonId may return null, which is the only Unavailable case here since
            // no BloonExists check is made.
            var (root, count) = RushForRound(Btd6.Round);
            string bloonId = Btd6.BloonId(root, camo, regrow, false);
            if (bloonId == null)
                return ConnectorLib.JSON.EffectResponse.Unavailable(request.id, "This game mode has no bloons to send.");

            Mod.Logger.LogInfo($"Sending {count}x {bloonId} (round {Btd6.Round}).");

            if (!Btd6.Spawn(bloonId, count, RUSH_SPACING))
                return ConnectorLib.JSON.EffectResponse.Retry(request.id, "The track isn't ready for bloons right now.");

            return ConnectorLib.JSON.EffectResponse.Success(request.id);
        }
    }

    // The singles: each effect names its own bloon.
    [Effect("send_moab")]
    public class SendMoab : SendBloonsEffect
    {
        public SendMoab(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            // Each single passes a spawn id plus a separate display name, which is used only in
            // the Unavailable message.
            return SendOne(request, "Moab", "MOAB");
        }
    }

    [Effect("send_bfb")]
    public class SendBfb : SendBloonsEffect
    {
        public SendBfb(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            return SendOne(request, "Bfb", "BFB");
        }
    }

    [Effect("send_zomg")]
    public class SendZomg : SendBloonsEffect
    {
        public SendZomg(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            return SendOne(request, "Zomg", "ZOMG");
        }
    }

    [Effect("send_ddt")]
    public class SendDdt : SendBloonsEffect
    {
        public SendDdt(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            return SendOne(request, "Ddt", "DDT");
        }
    }

    [Effect("send_bad")]
    public class SendBad : SendBloonsEffect
    {
        public SendBad(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            return SendOne(request, "Bad", "BAD");
        }
    }

    // A column of the current round's bloon, growing with the round.
    [Effect("send_rush")]
    public class SendRush : SendBloonsEffect
    {
        public SendRush(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            // Calls the inherited SendRush with camo and regrow both false, so the plain ladder
            // bloon is sent.
            return this.SendRush(request);
        }
    }

    // The same rush, all camo.
    [Effect("send_camo_rush")]
    public class SendCamoRush : SendBloonsEffect
    {
        public SendCamoRush(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            // Same ladder bloon and count, with only camo set when BloonId builds the id.
            return SendRush(request, camo: true);
        }
    }

    // The same rush, all regrow.
    [Effect("send_regrow_rush")]
    public class SendRegrowRush : SendBloonsEffect
    {
        public SendRegrowRush(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            return SendRush(request, regrow: true);
        }
    }

    // A column of lead bloons, which only some towers can pop.
    [Effect("send_lead")]
    public class SendLeadRush : SendBloonsEffect
    {
        public SendLeadRush(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            // Lead and purple use the immunity rush, so their count follows ImmunityRushCount
            // rather than the ladder's counts.
            return SendImmunityRush(request, "Lead", "lead bloon");
        }
    }

    // A column of purple bloons.
    [Effect("send_purple")]
    public class SendPurpleRush : SendBloonsEffect
    {
        public SendPurpleRush(PriroTiaMod mod, NetworkClient client) : base(mod, client) { }

        public override ConnectorLib.JSON.EffectResponse Start(ConnectorLib.JSON.EffectRequest request)
        {
            return SendImmunityRush(request, "Purple", "purple bloon");
        }
    }
}
