/*
 * Stands in for both the connector app and the game around the mod. It opens a loopback listener
 * on a port the OS picks, writes that port into a config file in a fresh temporary directory,
 * loads PriroTiaMod through the chainloader with that directory, and accepts the mod's connection.
 * Requests go out as one JSON line each and answers come back the same way; Next runs the mod's
 * Update until an answer arrives, so requests are handled on the test thread. The constructor
 * fills the stub match and sets InGame.instance, and Dispose clears it.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using BepInEx.Bootstrap;
using ConnectorLib.JSON;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Simulation.Towers;
using Il2CppAssets.Scripts.Unity.UI_New.InGame;
using Newtonsoft.Json;
using PriroTia.Delegates;
using UnityEngine;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PriroTiaDelegates.Tests
{
    // Plays the connector app (a listener on a free loopback port) and the game (a match and its
    // frame loop) around a PriroTiaMod loaded as the loader does.
    public sealed class TestConnector : IDisposable
    {
        public readonly InGame Game;
        public readonly PriroTiaMod Mod;
        /// <summary>
        /// Port 0 lets the OS choose a free port, which the constructor reads back from
        /// LocalEndpoint.
        /// </summary>
        private readonly TcpListener m_listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly TcpClient m_link;
        private readonly StreamReader m_reader;
        private readonly StreamWriter m_writer;
        /// <summary>
        /// This holds a read that has been started but not yet consumed, so Next never starts a
        /// second read while one is still in progress on the reader.
        /// </summary>
        private Task<string> m_pending;
        private uint m_nextId = 1;

        public TestConnector(bool inMatch = true)
        {
            // EffectTests derives its expected numbers from these starting values.
            Game = new InGame { round = 10, cash = 1000, lives = 30, maxLives = 150 };
            Game.towers.Add(NewTower("DartMonkey", TowerSet.Primary));
            Game.towers.Add(NewTower("Quincy", TowerSet.Hero));
            foreach (string id in new[] { "Red", "Blue", "Green", "GreenCamo", "GreenRegrow", "Ceramic", "Lead", "Moab" })
                Game.bloonIds.Add(id);
            // With inMatch false, the mod sees no match in progress.
            InGame.instance = inMatch ? Game : null;

            m_listener.Start();
            string configDir = Directory.CreateTempSubdirectory().FullName;
            // The config holds a Connector section whose Port key points the mod at this listener.
            File.WriteAllText(Path.Combine(configDir, PriroTiaMod.GUID + ".cfg"),
                $"[Connector]\nPort = {((IPEndPoint)m_listener.LocalEndpoint).Port}\n");
            Mod = Chainloader.LoadPlugin<PriroTiaMod>(configDir);
            // AcceptTcpClient blocks until a client connects, so the mod must connect while it
            // loads.
            m_link = m_listener.AcceptTcpClient();
            m_reader = new StreamReader(m_link.GetStream(), Encoding.UTF8);
            // AutoFlush sends each request at once, and "\n" ends each JSON object on its own
            // line.
            m_writer = new StreamWriter(m_link.GetStream()) { AutoFlush = true, NewLine = "\n" };
        }

        public static Tower NewTower(string baseId, TowerSet set) =>
            new Tower { towerModel = new TowerModel { baseId = baseId, towerSet = set }, worth = 100 };

        public uint Send(string code, RequestType type = RequestType.Start)
        {
            var request = new EffectRequest { id = m_nextId++, code = code, type = type, viewer = "Tester" };
            m_writer.WriteLine(JsonConvert.SerializeObject(request));
            return request.id;
        }

        // Runs game frames until the mod answers.
        public EffectResponse Next()
        {
            m_pending ??= m_reader.ReadLineAsync();
            // Up to 500 frames, each after a 10 ms wait for the answer, so Next gives up after
            // about five seconds.
            for (int frame = 0; frame < 500 && !m_pending.Wait(10); frame++)
                Mod.SendMessage("Update");
            Assert.True(m_pending.IsCompleted, "the mod didn't answer");
            string line = m_pending.Result;
            m_pending = null;
            return JsonConvert.DeserializeObject<EffectResponse>(line);
        }

        // Sends one request and returns its answer.
        public EffectResponse Run(string code)
        {
            uint id = Send(code);
            EffectResponse response = Next();
            // The answer must belong to the request just sent; a stray Finished from a timed
            // effect would fail here.
            Assert.Equal(id, response.id);
            return response;
        }

        // Lets game time pass, one frame.
        public void Advance(float seconds)
        {
            // Time jumps by the whole span and only one Update runs, so an effect ends on the
            // first Advance that reaches its length.
            Time.time += seconds;
            Mod.SendMessage("Update");
        }

        public void Dispose()
        {
            // SendMessage calls OnDestroy only if the mod has one, and it runs before the link
            // closes.
            Mod.SendMessage("OnDestroy");
            m_link.Dispose();
            m_listener.Stop();
            // Clearing the static match keeps it from leaking into the next test.
            InGame.instance = null;
        }
    }
}
