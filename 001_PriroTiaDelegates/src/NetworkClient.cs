using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using BepInEx.Logging;
using ConnectorLib.JSON;
using Newtonsoft.Json;
using PriroTia.Common;

namespace PriroTia.Delegates
{
    // The link to the connector app on this machine: one JSON message per line each way. Requests
    // are read on a background thread and handed to the game's update thread through the queue.
    public class NetworkClient : IDisposable
    {
        public const string HOST = "127.0.0.1";
        private const int RETRY_DELAY_MS = 2000;

        private readonly int m_port;
        private readonly MainThreadQueue m_mainThread;
        private readonly Action<EffectRequest> m_onRequest;
        private readonly ManualLogSource m_log;
        private readonly object m_lock = new object();
        private TcpClient m_client;
        private StreamWriter m_writer;
        private volatile bool m_running;

        public NetworkClient(int port, MainThreadQueue mainThread, Action<EffectRequest> onRequest, ManualLogSource log)
        {
            m_port = port;
            m_mainThread = mainThread;
            m_onRequest = onRequest;
            m_log = log;
        }

        // Connects in the background, and again whenever the connector goes away.
        public void Start()
        {
            m_running = true;
            new Thread(Run) { IsBackground = true, Name = "PriroTia connector link" }.Start();
        }

        private void Run()
        {
            while (m_running)
            {
                try
                {
                    using var client = new TcpClient();
                    client.Connect(HOST, m_port);
                    NetworkStream stream = client.GetStream();
                    lock (m_lock)
                    {
                        m_client = client;
                        m_writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                    }
                    m_log.LogInfo($"Connected to the connector on {HOST}:{m_port}.");

                    var reader = new StreamReader(stream, Encoding.UTF8);
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.Length == 0) continue;
                        EffectRequest request = JsonConvert.DeserializeObject<EffectRequest>(line);
                        m_mainThread.Enqueue(() => m_onRequest(request));
                    }
                    m_log.LogInfo("The connector closed the link.");
                }
                catch (Exception)
                {
                    // The connector isn't listening (yet) or went away; try again shortly, unless disposed.
                }
                lock (m_lock)
                {
                    m_writer = null;
                    m_client = null;
                }
                if (m_running) Thread.Sleep(RETRY_DELAY_MS);
            }
        }

        // Sends a response; dropped while no connector is connected.
        public void Send(EffectResponse response)
        {
            lock (m_lock)
            {
                try { m_writer?.WriteLine(JsonConvert.SerializeObject(response)); }
                catch (IOException) { }
            }
        }

        public void Dispose()
        {
            m_running = false;
            lock (m_lock) m_client?.Close();
        }
    }
}
