/*
 * Checks QuestionRepository against fixture ids 1 to 5, and each test undoes its own changes in
 * finally.
 */
using FAQ.Entities;
using FAQ.Repository;
using FAQ.Repository.Contracts;

// The question list is static and shared: these tests stay in one class and leave it as they found it.
public class QuestionRepositoryTests
{
    private readonly IQuestionRepository repository = new QuestionRepository();

    /// <summary>
    /// Id 0 sorts before every fixture id, and RemoveQuestion(0) is how the add test undoes its
    /// addition.
    /// </summary>
    private static Question Nouvelle(string titre) => new Question
    {
        IdQuestion = 0, Titre = titre, Reponse = "Ottawa", Date_Creation = "01/02/2025", Date_Modif = "01/02/2025", Categorie = "Géographie"
    };

    [Fact]
    public void ListeLesQuestionsDesFixtures()
    {
        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, repository.FindAll().Select(q => q.IdQuestion));
        Assert.Equal(5, repository.Last().IdQuestion);
    }

    [Fact]
    public void AjouteUnNouveauTitreIgnoreUnDoublonEtTrieParIdentifiant()
    {
        // From five questions, two adds yield six and the last one is the capital question, so the
        // "Titre" question is expected to be dropped.
        repository.Add(Nouvelle("Quelle est la capitale du Canada ?"));
        repository.Add(Nouvelle("Titre"));
        try
        {
            Assert.Equal(6, repository.FindAll().Count);
            Assert.Equal("Quelle est la capitale du Canada ?", repository.Last().Titre);
            Assert.Equal(0, repository.OrderBy().First().IdQuestion);
        }
        finally
        {
            repository.RemoveQuestion(0);
        }
    }

    [Fact]
    public void SupprimeParIdentifiant()
    {
        // Index 2 holds id 3, so the captured question goes back where it was.
        var question = repository.FindAll()[2];
        repository.RemoveQuestion(3);
        try
        {
            Assert.Equal(new[] { 1, 2, 4, 5 }, repository.FindAll().Select(q => q.IdQuestion));
            Assert.Throws<InvalidOperationException>(() => repository.RemoveQuestion(3));
        }
        finally
        {
            // The restore goes through the list FindAll returns, so it relies on that being the
            // repository's stored list.
            repository.FindAll().Insert(2, question);
        }
    }
}
