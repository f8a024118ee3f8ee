/*
 * Disposable contract for entity type lookups, with a second read for drop-down lists beside the
 * full read, and add, rename and delete by Guid.
 */
using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IEntityTypes : IDisposable
    {
        IEnumerable<EntityTypes> GetAllItems();
        IEnumerable<EntityTypes> GetDropDownItems();
        Guid AddEntityType(string EntityType);
        void UpdateEntityType(Guid TypeId, string TypeName);
        void DeleteEntityType(Guid TypeId);
    }
}
