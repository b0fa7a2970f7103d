/*
 * Models one FAQ question whose title, answer and category must be present to pass data-annotation
 * validation.
 */
using System.ComponentModel.DataAnnotations;

namespace FAQ.Entities;

public class Question
{
    public int IdQuestion { get; set; }

    [Required]
    public string Titre { get; set; }

    [Required]
    public string Reponse { get; set; }
    /// <summary>
    /// Dates are plain strings with no required format.
    /// </summary>
    public string Date_Creation { get; set; }
    public string Date_Modif { get; set; }

    [Required]
    public string Categorie { get; set; }
}
