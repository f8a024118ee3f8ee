/*
 * Disposable contract for the dependence grade lookup list: read all entries, add by name
 * returning the new Guid, and rename or delete by id.
 */
using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IDependenceGradeTypes : IDisposable
    {
        IEnumerable<DependenceGradeTypes> GetAllItems();
        Guid AddDependenceGradeType(string DependenceGradeType);
        void UpdateDependenceGradeType(Guid TypeId, string TypeName);
        void DeleteDependenceGradeType(Guid TypeId);
    }
}
