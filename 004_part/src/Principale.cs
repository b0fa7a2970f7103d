using System;
using System.Net.Http;
using System.Text.Json;
public class Principale
{
    static void Main()
    {
        Client C1 = new Client("Jean", "Dupont", 1);
        Client C2 = new Client("Hugo", "Dubois", 2);
        Client C3 = new Client("Tintin", "Dupuis", 3);
        System.Collections.ArrayList ClientList = new System.Collections.ArrayList();
        ClientList.Add(C1);
        ClientList.Add(C2);
        ClientList.Add(C3);
        Dossier D1 = new Dossier("1", "amenagement", C1);
        Dossier D2 = new Dossier("2", "construction", C2);
        System.Collections.ArrayList DossierList = new System.Collections.ArrayList();
        DossierList.Add(D1);
        DossierList.Add(D2);
        var httpClient = new HttpClient
        {
            BaseAddress = new Uri(Environment.GetEnvironmentVariable("API_URL") ?? "https://jsonplaceholder.typicode.com/")
        };
        // Result blocks until the response arrives, and a network failure throws instead of
        // reaching the else branch.
        var response = httpClient.GetAsync("todos/1").Result;
        // True only for status codes 200 to 299.
        if (response.IsSuccessStatusCode)
        {
            var jsonString = response.Content.ReadAsStringAsync().Result;
            // JSON fields land in Client's properties by the default property-name matching of
            // System.Text.Json.
            Client deserializedClient = JsonSerializer.Deserialize<Client>(jsonString);
            Console.WriteLine("Get successful!");
            Console.WriteLine($"prenom: {deserializedClient.prenom}");
            Console.WriteLine($"Id: {deserializedClient.IDclient}");
            Console.WriteLine($"Title: {deserializedClient.title}");
        }
        else
        {
            // StatusCode prints as its enum name, so a 404 shows as NotFound.
            Console.WriteLine($"Error: {response.StatusCode}");
        }
    }
}
