/*
 * Disposable contract linking demand types to interventions: read all links, add or remove a pair
 * of ids, test whether a pair exists, and commit with Save.
 */
using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IInterventionDemand : IDisposable
    {
        IEnumerable<InterventionDemands> GetAllItems();
        void AddInterventionDemands(Guid DemandId, Guid InterventionId);
        bool ExistsDemand(Guid DemandTypeId, Guid InterventionId);
        void DeleteInterventionDemand(Guid DemandId, Guid InterventionId);
        void Save();
    }
}
