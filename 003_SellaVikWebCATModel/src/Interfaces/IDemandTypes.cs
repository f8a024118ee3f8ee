/*
 * Disposable contract for demand types arranged as a tree, where a type may point to a parent.
 * Callers read everything, only roots or one parent's children, and add types with or without a
 * parent.
 */
using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IDemandTypes : IDisposable
    {
        IEnumerable<DemandTypes> GetAllItems();
        IEnumerable<DemandTypes> GetAllItemsRoot();
        IEnumerable<DemandTypes>  GetAllItemsChild(Guid parentDemandId);
        Guid AddDemandType(string DemandType);
        Guid AddDemandType(string DemandTypeName, Guid? FatherDemandId);
        void UpdateDemandType(Guid TypeId, string TypeName);
        void DeleteDemandType(Guid TypeId);
    }
}
