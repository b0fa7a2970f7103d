/*
 * Declares the question list operations: list, add, remove by identifier, order, and fetch the
 * last question.
 */
using System.Collections.Generic;
using FAQ.Entities;

namespace FAQ.Repository.Contracts
{
    public interface IQuestionRepository
    {
        List<Question> FindAll();
        void Add(Question Question);
        void RemoveQuestion(int Id);
        List<Question> OrderBy();
        Question Last();
    }
}
