/*
 * Checks VersionRepository against its eight starting versions, and each test undoes its changes
 * before it ends.
 */
using RemiseANiveau2.Repository;
using RemiseANiveau2.Repository.Contracts;
using Version = RemiseANiveau2.Entities.Version;

// The version list is static and shared: these tests stay in one class and leave it as they found it.
public class VersionRepositoryTests
{
    private readonly IVersionRepository repository = new VersionRepository();

    [Fact]
    public void ListeLesVersionsDuFichier()
    {
        Assert.Equal(8, repository.Count());
        Assert.Equal(("2.0.0.0", "2023-06-01"), (repository.First().Numero, repository.First().Date));
        Assert.Equal(("1.9.2.0", "2022-05-10"), (repository.Last().Numero, repository.Last().Date));
        // Après5eme yields what follows the fifth of eight: the last three in stored order, ending
        // with Last's 1.9.2.0.
        Assert.Equal(new[] { "2.5.1.0", "4.0.0.0", "1.9.2.0" }, repository.Après5eme().Select(v => v.Numero));
        Assert.Equal("2.0.0.0", repository.Anon());
    }

    [Fact]
    public void AjouteUnNouveauNumeroEtIgnoreUnDoublon()
    {
        repository.Add(new Version("2026-01-01", "5.0.0.0"));
        repository.Add(new Version("2026-01-01", "1.0.0.0"));
        try
        {
            Assert.Equal(9, repository.Count());
            Assert.Equal("5.0.0.0", repository.Last().Numero);
        }
        finally
        {
            repository.Remove(new Version("2026-01-01", "5.0.0.0"));
        }
    }

    [Fact]
    public void SupprimeParNumeroEtDate()
    {
        var version = repository.FindAll()[1];
        // A new instance with the stored date and number removes the entry, so matching is by
        // value; the same number with another date throws.
        repository.Remove(new Version("2022-01-15", "1.0.0.0"));
        try
        {
            Assert.DoesNotContain(version, repository.FindAll());
            Assert.Throws<InvalidOperationException>(() => repository.Remove(new Version("2099-01-01", "1.0.0.0")));
        }
        finally
        {
            repository.FindAll().Insert(1, version);
        }
    }

    [Fact]
    public void TrieParNumero()
    {
        var attendu = new[] { "1.0.0.0", "1.9.2.0", "1.10.0.0", "2.0.0.0", "2.5.1.0", "3.0.0.0", "3.5.0.0", "4.0.0.0" };
        Assert.Equal(attendu, repository.OrderByNum().Select(v => v.Numero));
        Assert.Equal(attendu, repository.OrderBy().Select(v => v.Numero));
    }
}
