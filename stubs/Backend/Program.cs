// Stand-in for DalteLio's backend, which can't be had: the HTTP form API that ReProAPI posts to and
// the TCP server that pushes countdowns. It listens on 127.0.0.1 only.
//   dotnet run --project stubs/Backend [apiPort] [tcpPort] [seedFile]
// The defaults are the ports src/App.config names. Technicians come from seed.json and live in
// memory. Verify_Activation_Code is the program's licence check and is always refused. Lines typed
// on standard input push to a connected technician:
//   timer <technician_id> <MRN> <seconds>     stop <technician_id>
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;

int apiPort = args.Length > 0 ? int.Parse(args[0]) : 5080;
int tcpPort = args.Length > 1 ? int.Parse(args[1]) : 5081;
string seedFile = args.Length > 2 ? args[2] : Path.Combine(AppContext.BaseDirectory, "seed.json");

var technicians = JsonSerializer.Deserialize<Seed>(File.ReadAllText(seedFile)).technicians;
var clients = new ConcurrentDictionary<int, TcpClient>();
var json = new JsonSerializerOptions();

var builder = WebApplication.CreateBuilder();
builder.Logging.ClearProviders();
builder.WebHost.UseUrls($"http://127.0.0.1:{apiPort}");
var app = builder.Build();

app.MapPost("{**path}", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    string action = form["action"];
    int.TryParse(form["technician_id"], out int technicianId);
    int.TryParse(form["center_id"], out int centerId);
    Technician tech;
    lock (technicians)
        tech = technicians.FirstOrDefault(t => t.Technician_Id == technicianId);
    object answer;
    switch (action)
    {
        case "Verify_Activation_Code":
            answer = Refuse("Invalid activation code.");
            break;
        case "Verify_Technician":
            answer = tech == null || tech.Center_Id != centerId || tech.Pin != form["pin"]
                ? Refuse("Invalid technician ID or PIN.")
                : Answer("Technician verified.", new { tech.Technician_Id, tech.Center_Id, tech.SetNewPin, tech.Room_No, tech.First_Name, tech.Last_Name });
            break;
        case "Set_New_Pin":
            if (tech == null || tech.Center_Id != centerId)
            {
                answer = Refuse("Technician not found.");
                break;
            }
            lock (technicians)
            {
                tech.Pin = form["new_pin"];
                tech.SetNewPin = 0;
            }
            answer = Answer("PIN updated.", Record(tech));
            break;
        case "Add_Patient_MRN":
            if (tech == null || tech.Center_Id != centerId)
            {
                answer = Refuse("Technician not found.");
                break;
            }
            Console.WriteLine($"mrn {technicianId} {form["patient_mrn"]}");
            answer = Answer("Patient MRN added.", Record(tech));
            break;
        default:
            answer = Refuse("Unknown action.");
            break;
    }
    return Results.Json(answer, json);
});

var listener = new TcpListener(IPAddress.Loopback, tcpPort);
listener.Start();
_ = Task.Run(async () =>
{
    while (true)
    {
        TcpClient client = await listener.AcceptTcpClientAsync();
        _ = Task.Run(() => Listen(client));
    }
});
_ = Task.Run(() =>
{
    string line;
    while ((line = Console.ReadLine()) != null)
        Push(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
});

await app.StartAsync();
Console.WriteLine($"listening api {apiPort} tcp {tcpPort}");
await app.WaitForShutdownAsync();

// Reads the client's connect message and remembers which technician the socket belongs to.
async Task Listen(TcpClient client)
{
    var buffer = new byte[1024];
    var stream = client.GetStream();
    int read;
    try
    {
        while ((read = await stream.ReadAsync(buffer)) > 0)
        {
            using var message = JsonDocument.Parse(Encoding.UTF8.GetString(buffer, 0, read));
            if (message.RootElement.TryGetProperty("technician_id", out var id))
            {
                clients[id.GetInt32()] = client;
                Console.WriteLine($"connect {id.GetInt32()}");
            }
        }
    }
    catch (Exception ex) when (ex is IOException || ex is JsonException)
    {
        Console.WriteLine("client error: " + ex.Message);
    }
}

void Push(string[] words)
{
    string message;
    if (words.Length == 4 && words[0] == "timer" && long.TryParse(words[3], out long seconds))
        message = JsonSerializer.Serialize(new { type = "timer", MRN = words[2], timer = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + seconds });
    else if (words.Length == 2 && words[0] == "stop")
        message = "{\"type\":\"stop\"}";
    else
    {
        Console.WriteLine("usage: timer <technician_id> <MRN> <seconds> | stop <technician_id>");
        return;
    }
    if (!int.TryParse(words[1], out int technicianId) || !clients.TryGetValue(technicianId, out var client))
    {
        Console.WriteLine($"no client for technician {words[1]}");
        return;
    }
    try
    {
        byte[] bytes = Encoding.UTF8.GetBytes(message);
        client.GetStream().Write(bytes, 0, bytes.Length);
        Console.WriteLine($"sent {message}");
    }
    catch (Exception ex) when (ex is IOException || ex is InvalidOperationException)
    {
        Console.WriteLine($"send failed: {ex.Message}");
    }
}

static object Refuse(string msg) => new { status = 0, msg, data = Array.Empty<object>() };
static object Answer(string msg, object record) => new { status = 1, msg, data = new[] { record } };
static object Record(Technician t) => new { t.Technician_Id, t.Center_Id, t.Room_No, t.First_Name, t.Last_Name };

class Seed
{
    public List<Technician> technicians { get; set; }
}

class Technician
{
    public int Technician_Id { get; set; }
    public int Center_Id { get; set; }
    public string Pin { get; set; }
    public int SetNewPin { get; set; }
    public string Room_No { get; set; }
    public string First_Name { get; set; }
    public string Last_Name { get; set; }
}
