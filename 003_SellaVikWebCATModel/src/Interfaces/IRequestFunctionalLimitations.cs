/*
 * Disposable contract for a request's functional limitations, each pairing a limitation type with
 * a free-text description. Rows can be added, listed per request and removed by type and request
 * id, with Save committing them.
 */
using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IRequestFunctionalLimitations : IDisposable
    {
        IEnumerable<RequestFunctionalLimitations> GetAllItems();
        void AddRequestFunctionalLimitation(Guid RefRequestId, Guid FunctionalLimitationTypeId, string RFSDescription);

        List<RequestFunctionalLimitations> GetRequestFunctionalLimitation(Guid RefRequestId);
        void DeleteRequestFunctionalLimitation(Guid FunctionalLimitationTypeId, Guid RequestId);
        
        void Save();
    }
}
