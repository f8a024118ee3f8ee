/*
 * Disposable contract for the disability type lookup list: read all entries, add by name returning
 * the new Guid, and rename or delete by id.
 */
using System;
using System.Collections.Generic;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IDisabilityTypes : IDisposable
    {
        IEnumerable<DisabilityTypes> GetAllItems();
        Guid AddDisabilityType(string DisabilityType);
        void UpdateDisabilityType(Guid TypeId, string TypeName);
        void DeleteDisabilityType(Guid TypeId);        
    }
}
