/*
 * Disposable contract for source type lookups: a full read and a drop-down read, add returning the
 * new Guid, and rename or delete by id.
 */
using System;
using System.Collections.Generic;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface ISourceType : IDisposable
    {
        IEnumerable<SourceTypes> GetAllItems();
        IEnumerable<SourceTypes> GetDropDownItems();
        Guid AddSourceType(string SourceType);
        void UpdateSourceType(Guid TypeId, string TypeName);
        void DeleteSourceType(Guid TypeId);        
    }
}
