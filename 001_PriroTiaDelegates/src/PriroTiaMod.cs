/*
 * Finds every non-abstract class in this assembly marked with the effect attribute, creates one of
 * each with the plugin and its connector link, and keys them by effect code. Requests come in on
 * the link's thread but only run inside Update, through the main-thread queue, so the effects and
 * the running list are only used on the game's thread. When a timed effect starts successfully, it
 * is recorded with its end time. Each frame stops the ones whose time has passed, and a Stop
 * request ends them early. Every answer goes back through the same client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BepInEx;
using ConnectorLib.JSON;
using Il2CppAssets.Scripts.Unity.UI_New.InGame;
using PriroTia.Common;
using PriroTia.Delegates.Effects;
using UnityEngine;

namespace PriroTia.Delegates
{
    // The plugin: creates one of each [Effect] class, links to the connector app and answers each
    // request by its effect code on the game's update thread.
    [BepInPlugin(GUID, NAME, VERSION)]
    public class PriroTiaMod : BaseUnityPlugin
    {
        public const string GUID = "prirotia.delegates";
        public const string NAME = "PriroTia Delegates";
        public const string VERSION = "1.0.0";
        public const int DEFAULT_PORT = 43384;

        private readonly MainThreadQueue m_mainThread = new MainThreadQueue();
        private readonly Dictionary<string, (Effect effect, EffectAttribute info)> m_effects =
            new Dictionary<string, (Effect, EffectAttribute)>();

        // The timed effects that started and haven't been stopped yet, in start order.
        private readonly List<(EffectRequest request, Effect effect, float ends)> m_running =
            new List<(EffectRequest, Effect, float)>();

        public NetworkClient Client { get; private set; }

        private void Awake()
        {
            int port = Config.Bind("Connector", "Port", DEFAULT_PORT, $"Port of the connector app on {NetworkClient.HOST}").Value;
            Client = new NetworkClient(port, m_mainThread, HandleRequest, Logger);

            foreach (Type type in typeof(PriroTiaMod).Assembly.GetTypes())
            {
                var info = type.GetCustomAttribute<EffectAttribute>();
                if (info == null || type.IsAbstract) continue;
                // Each effect class needs a public constructor taking (PriroTiaMod,
                // NetworkClient), which is why Client is created first; a second class with the
                // same code replaces the earlier one.
                m_effects[info.Id] = ((Effect)Activator.CreateInstance(type, this, Client), info);
            }
            Logger.LogInfo($"Loaded {m_effects.Count} effects.");

            // Started only once the table is filled, so no request can arrive before the effects
            // exist.
            Client.Start();
        }

        private void Update()
        {
            m_mainThread.RunPending();

            // ToList takes a snapshot first because StopEffect removes entries from m_running
            // while this loop runs.
            foreach (var running in m_running.Where(r => Time.time >= r.ends).ToList())
                StopEffect(running);
        }

        private void OnDestroy() => Client?.Dispose();

        public void ShowGameUiMessage(string text) => InGame.instance?.ShowMessage(text);

        private void HandleRequest(EffectRequest request)
        {
            if (request.type == RequestType.Stop)
            {
                // Ends the running effect of that code early; nothing to do if none runs.
                foreach (var running in m_running.Where(r => r.request.code == request.code).ToList())
                    StopEffect(running);
                return;
            }

            if (request.code == null || !m_effects.TryGetValue(request.code, out var entry))
            {
                Client.Send(EffectResponse.Unavailable(request.id, $"Unknown effect \"{request.code}\"."));
                return;
            }

            // Only timed effects are in m_running, so only they can block a start, and the caller
            // is told to retry rather than that it failed.
            if (m_running.Any(r => entry.info.Conflicts.Contains(r.request.code)))
            {
                Client.Send(EffectResponse.Retry(request.id, "A conflicting effect is running."));
                return;
            }

            EffectResponse response = entry.effect.Start(request);
            if (response.status == EffectStatus.Success && entry.info.Duration > 0)
            {
                // The response carries milliseconds, the end time seconds: a Duration of 30 gives
                // timeRemaining 30000 and an end 30 seconds after the current Time.time.
                response.timeRemaining = (long)(entry.info.Duration * 1000);
                m_running.Add((request, entry.effect, Time.time + entry.info.Duration));
            }
            Client.Send(response);
        }

        private void StopEffect((EffectRequest request, Effect effect, float ends) running)
        {
            // Removed before Stop runs, so the effect is not stopped a second time.
            m_running.Remove(running);
            Client.Send(running.effect.Stop(running.request));
        }
    }
}
