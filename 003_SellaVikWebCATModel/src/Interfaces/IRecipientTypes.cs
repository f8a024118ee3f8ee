/*
 * Contract implemented by RecipientTypesRepository for recipient type lookups: read all, add
 * returning the new Guid, rename, and flag deleted by id.
 */
using System;
using System.Collections.Generic;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IRecipientTypes : IDisposable
    {
        IEnumerable<RecipientType> GetAllItems();
        Guid AddRecipientType(string RecipientType);
        void UpdateRecipientType(Guid TypeId, string TypeName);
        void DeleteRecipientType(Guid TypeId);
    }
}
