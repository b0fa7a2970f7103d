/*
 * Holds questions in one static list, loaded once from FactoryVersion.GetQuestions() and shared by
 * all instances; FindAll returns that list itself, so callers' edits change the store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FAQ.Entities.fixtures;
using FAQ.Entities;
using FAQ.Repository.Contracts;

namespace FAQ.Repository
{
    public class QuestionRepository : IQuestionRepository
    {
        public List<Question> FindAll()
        {
            return Questions;
        }
        public void Add(Question Question) { 
            // Duplicates are matched by Titre only, so a question with a repeated title is
            // silently ignored.
            var exist = Questions.Any(q => q.Titre == Question.Titre);
            if (!exist)
            {
                Questions.Add(Question);
            }
        }  
        public void RemoveQuestion(int Id)
        {
            // First throws InvalidOperationException if no question has this Id.
            var CurrentQuestion = FindAll().First(q => q.IdQuestion == Id);
            Questions.Remove(CurrentQuestion);
        }
        public List<Question> OrderBy()
        {
            // Date_Creation is parsed only to break IdQuestion ties; an unparsable date throws
            // FormatException.
            return FindAll().OrderBy(q => q.IdQuestion).ThenBy(q => DateTime.Parse(q.Date_Creation)).ToList();
        }
        public Question Last()
        {
            return FindAll().Last();
        }
        private static List<Question> Questions = FactoryVersion.GetQuestions();
    }
}
