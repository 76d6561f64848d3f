/*
 * Stand-in for ZoneMinder, the camera server, which can't be had here. It answers, under /zm/api/,
 * the four calls that ZoneMinderBLL makes, in ZoneMinder's JSON shape, from the data file named by
 * the setting Dados (--Dados file.json), read at each request. The events are filtered for real:
 * the monitor's events whose StartTime and EndTime lie inside the asked times, in pages of
 * EventosPorPagina events (--EventosPorPagina n, 25 when not given), the page asked by "page". The
 * user and pass in the query are not checked, as on a ZoneMinder whose login is off.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var app = builder.Build();

JsonNode Dados() => JsonNode.Parse(File.ReadAllText(app.Configuration["Dados"]));

IResult Responder(JsonObject resposta) => Results.Text(resposta.ToJsonString(), "application/json");

IResult Partes(params string[] chaves)
{
    var dados = Dados();
    var resposta = new JsonObject();
    foreach (var chave in chaves)
        resposta[chave] = dados[chave]?.DeepClone();
    return Responder(resposta);
}

DateTime Data(JsonNode valor) => DateTime.Parse((string)valor, CultureInfo.InvariantCulture);

app.MapGet("/zm/api/host/getVersion.json", () => Partes("version", "apiversion"));
app.MapGet("/zm/api/configs.json", () => Partes("configs"));
app.MapGet("/zm/api/monitors.json", () => Partes("monitors"));

// ZoneMinderBLL joins the API root and "/events/index", so the path holds a doubled "/"; the
// times come without zero padding, such as 2026-12-18 9:5:3.
var filtro = new Regex(@"/events/index/MonitorId:(\d+)/StartTime >=:([^/]+)/EndTime <=:([^/]+)\.json$");
app.MapFallback("{**caminho}", (HttpContext contexto) =>
{
    var busca = filtro.Match(contexto.Request.Path.Value);
    if (!busca.Success)
        return Results.NotFound();

    var inicio = DateTime.ParseExact(busca.Groups[2].Value, "yyyy-M-d H:m:s", CultureInfo.InvariantCulture);
    var fim = DateTime.ParseExact(busca.Groups[3].Value, "yyyy-M-d H:m:s", CultureInfo.InvariantCulture);

    var eventos = Dados()["events"].AsArray()
        .Where(e => (string)e["Event"]["MonitorId"] == busca.Groups[1].Value
            && Data(e["Event"]["StartTime"]) >= inicio && Data(e["Event"]["EndTime"]) <= fim)
        .Select(e => e.DeepClone()).ToList();

    var porPagina = int.Parse(app.Configuration["EventosPorPagina"] ?? "25");
    var pagina = int.Parse(contexto.Request.Query["page"].FirstOrDefault() ?? "1");
    return Responder(new JsonObject
    {
        ["events"] = new JsonArray(eventos.Skip((pagina - 1) * porPagina).Take(porPagina).ToArray()),
        ["pagination"] = new JsonObject { ["page"] = pagina, ["pageCount"] = Math.Max(1, (eventos.Count + porPagina - 1) / porPagina) }
    });
});

app.Run();
