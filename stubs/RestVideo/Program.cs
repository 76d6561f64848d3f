/*
 * Stand-in for the inspection server, which can't be had here. It answers the service's five calls
 * with the DTO project's own types, each with a RetornoDTO: it gives the server and each monitor a
 * new Id; for a status it hands out, once, the pending request for that monitor from the data file
 * named by the setting Pedidos (--Pedidos file.json, read at each report); it writes each video sent
 * under the folder named by the setting Videos (--Videos folder), in a folder for its inspection,
 * as the file named by its Id; and it tells how many parts an inspection holds. Each call prints a
 * console line of what it received.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using DTO;
using DTO.Filmagem;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Logging;
using RestVideo.Models.BLL.Entrada;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var app = builder.Build();

var ultimoId = 0;
var pedidosEntregues = new HashSet<int>();

string PastaDaVistoria(EnvioVideoDTO video) => Path.Combine(app.Configuration["Videos"], video.CodVistoria.ToString());

app.MapPost("/api/Filmagem/AtivarServidor", (ServidorFilmagemDTO servidor) =>
{
    servidor.Id = Interlocked.Increment(ref ultimoId);
    Console.WriteLine($"AtivarServidor: servidor {servidor.Id} \"{servidor.Nome}\" em {servidor.Endereco}");
    return new RetornoDTO<ServidorFilmagemDTO>(servidor);
});

app.MapPost("/api/Filmagem/AtivarMonitor", (EntradaAtivacao entrada) =>
{
    var monitor = entrada.MonitorFilmagem;
    monitor.Id = Interlocked.Increment(ref ultimoId);
    Console.WriteLine($"AtivarMonitor: monitor {monitor.Id} \"{monitor.Nome}\" (ZoneMinder {monitor.Monitor_Id}) do servidor {monitor.Servidor_Id}");
    return new RetornoDTO<MonitorFilmagemDTO>(monitor);
});

app.MapPost("/api/Filmagem/Reportar", (StatusDTO status) =>
{
    Console.WriteLine("Reportar: " + JsonSerializer.Serialize(status));

    var pedidos = JsonSerializer.Deserialize<List<VideoVistoriaDTO>>(File.ReadAllText(app.Configuration["Pedidos"]), JsonSerializerOptions.Web);
    lock (pedidosEntregues)
    {
        // The first request of that monitor not yet handed out, marked as handed out.
        var pedido = pedidos.FirstOrDefault(p => p.MonitorId == status.MonitorId && pedidosEntregues.Add(p.CodVideo));
        if (pedido != null)
            Console.WriteLine($"Reportar: pedido da vistoria {pedido.CodVideo} entregue ao monitor {pedido.MonitorId}");
        return new RetornoDTO<VideoVistoriaDTO>(pedido);
    }
});

app.MapPost("/api/Filmagem/Enviar", (EnvioVideoDTO video) =>
{
    try
    {
        var pasta = Directory.CreateDirectory(PastaDaVistoria(video));
        File.WriteAllBytes(Path.Combine(pasta.FullName, video.Id.ToString()), Convert.FromBase64String(video.Midia));
        Console.WriteLine($"Enviar: vídeo {video.Id} de {video.UltimoVideo} da vistoria {video.CodVistoria} gravado");
        return new RetornoDTO<string>();
    }
    catch (Exception ex)
    {
        Console.WriteLine($"Enviar: vídeo {video.Id} da vistoria {video.CodVistoria} falhou: {ex.Message}");
        return new RetornoDTO<string>("Falha: " + ex.Message);
    }
});

app.MapPost("/api/Filmagem/Processar", (EnvioVideoDTO video) =>
{
    var pasta = PastaDaVistoria(video);
    var partes = Directory.Exists(pasta) ? Directory.GetFiles(pasta).Length : 0;
    var conteudo = $"Vistoria {video.CodVistoria} liberada para processamento com {partes} partes";
    Console.WriteLine("Processar: " + conteudo);
    return new RetornoDTO<string>(conteudo, "Sucesso");
});

app.Run();
