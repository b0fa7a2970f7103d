/// <summary>
/// Holds prenom, nom and IDclient, all set by the constructor, plus a nullable title that the
/// constructor leaves null.
/// </summary>
public class Client
{
    public string prenom { get; set; }
    public string nom { get; set; }
    public int IDclient { get; set; }
    public string? title { get; set; }

    public Client(string prenom, string nom, int IDclient)
    {
        this.prenom = prenom;
        this.nom = nom;
        this.IDclient = IDclient;
    }
}
