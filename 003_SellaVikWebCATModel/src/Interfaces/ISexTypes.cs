/*
 * Contract implemented by SexTypesRepository: read all sex types, add one, rename it, and flag it
 * deleted by id.
 */
using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface ISexTypes : IDisposable
    {
        IEnumerable<SexTypes> GetAllItems();
        Guid AddSexType(string SexType);
        void UpdateSexType(Guid TypeId, string TypeName);
        void DeleteSexType(Guid TypeId);
    }
}
