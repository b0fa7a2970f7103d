/*
 * Tests Principale.Main by answering its one request with a chosen status and body and checking
 * what it prints, reaching Main through API_URL and a reflective call.
 */
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;

public class PrincipaleTests
{
    // Runs Principale.Main against an HttpListener on 127.0.0.1 that answers todos/1 once, and returns what it printed.
    private static string Lancer(int statut, string corps)
    {
        // Port 0 makes the system pick a free port, and the listener is stopped at once so
        // HttpListener can bind that port.
        var port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        var url = $"http://127.0.0.1:{((IPEndPoint)port.LocalEndpoint).Port}/";
        port.Stop();
        using var serveur = new HttpListener();
        serveur.Prefixes.Add(url);
        serveur.Start();
        // Serves one request in the background; its path is read only once Main returns.
        var reponse = Task.Run(async () =>
        {
            var contexte = await serveur.GetContextAsync();
            contexte.Response.StatusCode = statut;
            var octets = Encoding.UTF8.GetBytes(corps);
            await contexte.Response.OutputStream.WriteAsync(octets);
            contexte.Response.Close();
            return contexte.Request.Url!.AbsolutePath;
        });
        var sortie = new StringWriter();
        var console = Console.Out;
        Environment.SetEnvironmentVariable("API_URL", url);
        Console.SetOut(sortie);
        try
        {
            // Main is static and non-public with no parameters, hence these binding flags and the
            // null arguments.
            typeof(Principale).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, null);
        }
        finally
        {
            // Restoring in finally keeps a throwing Main from leaving Console.Out or API_URL
            // changed for later tests.
            Console.SetOut(console);
            Environment.SetEnvironmentVariable("API_URL", null);
        }
        Assert.Equal("/todos/1", reponse.Result);
        return sortie.ToString();
    }

    [Fact]
    public void AfficheLaTacheRecue()
    {
        var sortie = Lancer(200, """{"userId":1,"id":1,"title":"appeler le client","completed":false}""");
        Assert.Contains("Get successful!", sortie);
        Assert.Contains("Title: appeler le client", sortie);
    }

    [Fact]
    public void AfficheLeStatutQuandLaTacheManque()
    {
        Assert.Contains("Error: NotFound", Lancer(404, ""));
    }
}
