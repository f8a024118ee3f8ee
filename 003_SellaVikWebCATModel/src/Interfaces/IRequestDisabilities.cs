/*
 * Contract implemented by RequestDisabilitiesRepository linking disability types to requests;
 * deletion there only flags the row, so Save must follow for it to persist.
 */
using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IRequestDisabilities : IDisposable
    {
        IEnumerable<RequestDisabilities> GetAllItems();
        void AddRequestDisability(Guid DisabilityTypeId, Guid RefRequestId);
        RequestDisabilities GetRequestDisability(Guid RefRequestId);
        void DeleteRequestDisability(Guid RequestDemandId, Guid RequestId);

        void Save();
    }
}
