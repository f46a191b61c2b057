// Stand-in of the connector app: listens on a loopback port for the game's mod, sends one effect
// request for each line typed ("<code> [viewer]") and prints every response as it arrives, the
// late Finished ones included. Usage: Connector [port] (default 43384, the mod's default setting).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ConnectorLib.JSON;
using Newtonsoft.Json;

int port = args.Length > 0 ? int.Parse(args[0]) : 43384;
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"Waiting for the game on {IPAddress.Loopback}:{port} ...");

var codes = new ConcurrentDictionary<uint, string>();
using TcpClient game = listener.AcceptTcpClient();
NetworkStream stream = game.GetStream();
var writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
Console.WriteLine("Game connected. Type an effect code and optionally a viewer name, e.g. \"give_cash Alice\".");

var reader = new Thread(() =>
{
    var input = new StreamReader(stream, Encoding.UTF8);
    string line;
    while ((line = input.ReadLine()) != null)
    {
        var response = JsonConvert.DeserializeObject<EffectResponse>(line);
        codes.TryGetValue(response.id, out string code);
        string remaining = response.timeRemaining > 0 ? $" ({response.timeRemaining / 1000.0:0.#} s)" : "";
        Console.WriteLine($"#{response.id} {code}: {response.status}{remaining} {response.message}".TrimEnd());
    }
    Console.WriteLine("The game closed the link.");
});
reader.Start();

uint nextId = 1;
string typed;
while ((typed = Console.ReadLine()) != null)
{
    string[] parts = typed.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
    if (parts.Length == 0) continue;
    var request = new EffectRequest { id = nextId++, code = parts[0], viewer = parts.Length > 1 ? parts[1] : null };
    codes[request.id] = request.code;
    writer.WriteLine(JsonConvert.SerializeObject(request));
    Console.WriteLine($"#{request.id} {request.code} sent");
}

// Input ended: keep printing responses (e.g. the late Finished ones) until the game disconnects.
reader.Join();
