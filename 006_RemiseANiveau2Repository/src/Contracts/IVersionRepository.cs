/*
 * Declares access to the version list: add, list, remove and count versions, fetch the first and
 * last, and get Après5eme, two orderings and an object-typed Anon.
 */
using System;
using System.Collections.Generic;

namespace RemiseANiveau2.Repository.Contracts
{
	/// <summary>
	/// l'accès à la liste des versions
	/// </summary>
	public interface IVersionRepository
	{
		void Add(Entities.Version Version);
		List<Entities.Version> FindAll();
		void Remove(Entities.Version? Version);
		int Count();
		Entities.Version First();
		Entities.Version Last();
		List<Entities.Version> Après5eme();
		List<Entities.Version> OrderByNum();
		List<Entities.Version> OrderBy();
		Object Anon();
	}
}
