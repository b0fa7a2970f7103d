/*
 * Pairs a date with a number, both stored as plain strings.
 */
namespace RemiseANiveau2.Entities;

public class Version{

    public string Date { get; set; } = null!;

    public string Numero { get; set; } = null!;

    public Version(string date, string numero)
    {
        // Stored as given, without any format check.
        Date = date;
        Numero = numero;
    }

}
