/*
 * Disposable contract for the recipient relation lookup list: read all entries, add a name
 * returning the new Guid, and rename or delete by id.
 */
using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IRecipientRelations : IDisposable
    {
        IEnumerable<RecipientRelations> GetAllItems();
        Guid AddRecipientRelation(string RecipientRelationName);
        void UpdateRecipientRelation(Guid TypeId, string RecipientRelationName);
        void DeleteRecipientRelation(Guid TypeId);
    }
}
