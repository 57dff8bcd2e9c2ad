// Starts a collection run, stores two results and two logs, and reads an OLX user profile from
// the JSON file named on the command line: dotnet run --project example -- user.json
using System;
using System.IO;
using System.Text.Json;
using LibyaLeadGen2025.Modules;
using Obsalin;

var cfg = new AppSettings();
var session = new AppSession("run-1", "Tripoli cars", cfg)
{
    SearchKeyword = "toyota",
    Category = "cars",
    TargetLimit = 20
};
session.SetData([new Lead(), new Lead()], [new Log(), new Log()]);

Console.WriteLine($"Code: {session.Code}, Name: {session.Name}");
Console.WriteLine($"Keyword: {session.SearchKeyword}, Category: {session.Category}");
Console.WriteLine($"Target limit: {session.TargetLimit}, Page: {session.Page}");
Console.WriteLine($"Intervals: list {cfg.IntervalListMin}-{cfg.IntervalListMax}, " +
    $"next page {cfg.IntervalNextPageMin}-{cfg.IntervalNextPageMax}, " +
    $"detail {cfg.IntervalDetailMin}-{cfg.IntervalDetailMax}");
Console.WriteLine($"Results: {session.Results.Count}, Logs: {session.Logs.Count}, " +
    $"Last update: {session.LastUpdate:u}");

var user = JsonSerializer.Deserialize<OlxUser>(File.ReadAllText(args[0]));
Console.WriteLine($"User: {user.data.name}, Phone: {user.data.phone}, " +
    $"Has phone: {user.data.has_phone}, Images: {user.data.images?.Length ?? 0}");
