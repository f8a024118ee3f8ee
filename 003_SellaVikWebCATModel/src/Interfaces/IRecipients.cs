/*
 * Disposable contract for recipients, fetched by nullable Guid or listed by a search string.
 * Besides add, update and delete, it offers paged, sortable searches, the longer one filtering by
 * last name, name, recipient identifier and city. Save commits pending changes.
 */
using System.Collections.Generic;
using System;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IRecipients : IDisposable
    {
        IEnumerable<Recipients> GetAllItems();
        Recipients GetRecipient(Guid? RecipientId);
        Guid AddRecipient(Recipients recipient);
        void UpdateRecipient(Recipients recipient);
        void DeleteRecipient(Guid RecipientId);
        List<Recipients> ListRecipients(string RecipientString);
        IEnumerable<Recipients> Search(string SortOrder, bool AscOrder, int? Page);
        IEnumerable<Recipients> Search(string SortOrder, bool AscOrder, int? Page, string LastName, string Name, string RecipientIdentifier, string City);
        void Save();
    }
}
