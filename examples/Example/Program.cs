/*
 * Runs both repositories through a console demo: each list is printed, grown by one item, shrunk
 * by one and printed again in its orderings, ending with the versions' Anon value and the last
 * question's title.
 */
using FAQ.Entities;
using FAQ.Repository;
using FAQ.Repository.Contracts;
using RemiseANiveau2.Repository;
using RemiseANiveau2.Repository.Contracts;
using Version = RemiseANiveau2.Entities.Version;

IVersionRepository versions = new VersionRepository();
void Montrer(string titre, IEnumerable<Version> liste) =>
    Console.WriteLine($"{titre}: {string.Join(", ", liste.Select(v => $"{v.Numero} ({v.Date})"))}");

Montrer($"Versions ({versions.Count()})", versions.FindAll());
versions.Add(new Version("2025-06-01", "4.5.0.0"));
Montrer("Après ajout de 4.5.0.0", versions.FindAll());
// A fresh Version carrying the stored date and number is enough to remove the entry, since removal
// matches on these values.
versions.Remove(new Version("2022-01-15", "1.0.0.0"));
Montrer("Après suppression de 1.0.0.0", versions.FindAll());
Montrer("OrderBy", versions.OrderBy());
Montrer("Après5eme", versions.Après5eme());
Console.WriteLine($"Anon: {versions.Anon()}");

IQuestionRepository questions = new QuestionRepository();
void MontrerQuestions(string titre, IEnumerable<Question> liste) =>
    Console.WriteLine($"{titre}:\n  {string.Join("\n  ", liste.Select(q => $"{q.IdQuestion}. {q.Titre}"))}");

MontrerQuestions("Questions", questions.FindAll());
// Id 0 sorts ahead of the fixture ids 1 to 5, so OrderBy lists this question first while Last
// still returns it.
questions.Add(new Question { IdQuestion = 0, Titre = "Quelle est la capitale du Canada ?", Reponse = "Ottawa", Date_Creation = "12/13/2026", Date_Modif = "12/13/2026", Categorie = "Géographie" });
MontrerQuestions("Après ajout", questions.FindAll());
questions.RemoveQuestion(3);
MontrerQuestions("Après suppression de 3", questions.FindAll());
MontrerQuestions("OrderBy", questions.OrderBy());
Console.WriteLine($"Last: {questions.Last().Titre}");
