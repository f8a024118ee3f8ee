/*
 * Disposable contract for interventions: read all, fetch, add, update and delete by Guid, with add
 * returning the new id. It also lists the interventions for a record id, and Save commits pending
 * changes.
 */
using System;
using System.Collections.Generic;

namespace SellaVik.Web.CAT.Model.Interfaces
{
    public interface IInterventions : IDisposable
    {
        IEnumerable<Interventions> GetAllItems();
        Interventions GetIntervention(Guid InterventionId);
        Guid AddIntervention(Interventions intervention);
        void UpdateIntervention(Interventions intervention);
        List<Interventions> ListIntervention(Guid RecordId);
        void DeleteIntervention(Guid InterventionId);
        void Save();
    }
}
