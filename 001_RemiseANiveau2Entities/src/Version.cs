/*
 * Holds a date and a number, both stored as plain mutable strings with no parsing or checks.
 */
namespace RemiseANiveau2.Entities;

public class Version
{
    public string Date {get;set;}
    public string Numero {get;set;}
}
