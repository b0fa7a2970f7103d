using RemiseANiveau2.Repository.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RemiseANiveau2.Repository
{
	/// <summary>
	/// l'accès à la liste des versions gardée en mémoire
	/// </summary>
	public class VersionRepository : IVersionRepository
	{
		/// <summary>
		/// Static, so every repository instance shares and changes the same list for the life of
		/// the process.
		/// </summary>
		static List<Entities.Version> versions = Entities.fixtures.FactoryVersion.GetVersions();

		/// <summary>
		/// la fonction d'ajout dans la liste
		/// </summary>
		/// <param name="Version">cette fonction prend une entrée </param>
		public void Add(Entities.Version Version)
		{
			// A number already present is ignored silently; duplicates by Numero never enter the
			// list.
			if (!versions.Any(v => v.Numero == Version.Numero))
			{
				versions.Add(Version);
			}
		}

		/// <summary>
		/// L'affichage de la liste
		/// </summary>
		/// <returns>la fonction retourne la liste de versions </returns>
		public List<Entities.Version> FindAll()
		{
			// Returns the shared list itself, so callers' changes alter the store.
			return versions;
		}

		/// <summary>
		/// remove est la fonction de suppression d'un élément de la liste
		/// </summary>
		/// <param name="Version">le paramètre version est une entité chargée de rceuillir les données. </param>
		public void Remove(Entities.Version? Version)
		{
			// Matches on both number and date; First throws InvalidOperationException when nothing
			// matches, so removing an absent version fails instead of doing nothing.
			versions.Remove(versions.Where(v=>v.Numero == Version.Numero && v.Date == Version.Date).First());
			
		}

		/// <summary>
		/// Count calculer la longeur de la liste
		/// </summary>
		/// <returns>la fonction retourne le nombres d'objets de la liste </returns>
		public int Count()
		{
			return versions.Count();
		}

		/// <summary>
		/// First recherche le premier élément de la liste 
		/// </summary>
		/// <returns>la fonction retourne un seul enregistrement </returns>
		public Entities.Version First()
		{
			// Throws on an empty list.
			return versions.First() ;
		}

		/// <summary>
		/// Last cherche le dernier élement de la liste 
		/// </summary>
		/// <returns>la fonction retourne un seul enregistrement</returns>
		public Entities.Version Last()
		{
			return versions.Last();
		}

		/// <summary>
		/// Skip & Take consiste à sauter une partie de la liste quelle retourne pour n'en faire ressortir qu'une partie pré-définie
		/// </summary>
		/// <returns>la fonction retourne une liste</returns>
		public List<Entities.Version> Après5eme()
		{
			// Items six to eight; with fewer than six items the result is empty.
			return versions.Skip(5).Take(3).ToList();
		}
       
        /// <summary>
		/// OrderByNum organise un critere par ordre numérique
		/// </summary>
		/// <returns>la fonction retourne la liste triée par numéro</returns>
        public List<Entities.Version> OrderByNum()
        {
           // Sorting parses Numero as a System.Version, part by part, so "1.10" sorts above "1.9".
           return  versions.OrderBy(v=>System.Version.Parse(v.Numero)).ToList();
        }

        /// <summary>
		/// OrderBy organise la liste par ordre numérique puis par date
		/// </summary>
		/// <returns>la fonction retourne la liste triée par numéro puis par date</returns>
        public List<Entities.Version> OrderBy()
        {
			
            // Numbers are parsed as System.Version and dates with the current culture; a value that
            // cannot be parsed throws.
            return versions.OrderBy(v => System.Version.Parse(v.Numero)).ThenBy(v => DateTime.Parse(v.Date)).ToList();
        }

        /// <summary>
		/// Anon projette les versions dans un type anonyme
		/// </summary>
		/// <returns>la fonction retourne une chaines de caractères</returns>
		public Object Anon()
		{
		var q = versions.Select(v => new
			{
				Numero = v.Numero,
			});

			return q.First().Numero;
		}
    }
}
