/// <summary>
/// Groups an IDdossier string, a type string and a Client, all three set by the constructor.
/// </summary>
public class Dossier
{
    public string IDdossier { get; set; }
    public string type { get; set; }
    public Client client { get; set; }

    public Dossier(string IDdossier, string type, Client client)
    {
        this.IDdossier = IDdossier;
        this.type = type;
        this.client = client;
    }
}
