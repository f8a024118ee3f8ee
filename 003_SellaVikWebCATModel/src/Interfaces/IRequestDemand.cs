/*
 * Disposable contract linking demand types to requests: read all, add a link, get one by request
 * id, test a pair, remove a pair, and commit with Save.
 */
using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IRequestDemand : IDisposable
    {
        IEnumerable<RequestDemands> GetAllItems();
        void AddRequestDemand(Guid RefDemandId, Guid RefRequestId);
        RequestDemands GetRequestDemand(Guid RefRequestId);
        void DeleteRequestDemand(Guid RequestDemandId, Guid RequestId);
        bool ExistsDemand(Guid DemandType, Guid RequestId);
        void Save();
    }
}
