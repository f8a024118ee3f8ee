/*
 * Tests the intervention repositories and the request link repositories against the database of
 * the FreshDatabase class fixture, using seeded ids from ModelData. Each step opens its own
 * CAT_DBEntities, so later reads come from the database and not from a context's tracked entities.
 * The first test covers numbering, partial update, soft delete and listing of interventions; the
 * second adds and removes each kind of link and then checks that every link row remains with
 * Deleted set.
 */
using System;
using System.Linq;
using SellaVik.Web.CAT.Model;
using SellaVik.Web.CAT.Model.Repositories;
using Xunit;

namespace SellaVik.Web.CAT.Tests.Model
{
    public class InterventionsTests : IClassFixture<FreshDatabase>
    {

        /// <summary>
        /// Builds an unsaved intervention on the given record and request with the seeded
        /// technician and demand and a fixed date.
        /// </summary>
        private static Interventions Intervention(Guid recordId, Guid requestId)
        {
            return new Interventions
            {
                RefRecordId = recordId, RefRequestId = requestId, RefInterventionTechnician = ModelData.Technician,
                RefInterventionDemand = ModelData.Demand, InterventionDate = new DateTime(2025, 2, 3), InterventionActions = "Visita"
            };
        }

        [Fact]
        public void InterventionsAreNumberedUpdatedListedAndSoftDeleted()
        {
            Guid requestId, first, second, otherTechnician = new Guid("7ec00000-0000-4000-8000-000000000002");
            // Gives a record id and, through requestId, the request the new interventions are
            // filed under.
            Guid recordId = ModelData.RequestWithRecord(out requestId);
            int start;
            // Counts this year's interventions before adding, in memory through AsEnumerable, so
            // the codes of the two new ones can be predicted.
            using (var db = new CAT_DBEntities())
                start = db.Interventions.AsEnumerable().Count(i => i.Created.Year == ModelData.Year);
            using (var interventions = new InterventionsRepository(new CAT_DBEntities()))
            {
                first = interventions.AddIntervention(Intervention(recordId, requestId));
                second = interventions.AddIntervention(Intervention(recordId, requestId));
                // Only a few fields are set; the later check expects InterventionActions still to
                // read "Visita" although it is null here.
                interventions.UpdateIntervention(new Interventions { InterventionId = first, RefInterventionTechnician = otherTechnician, InterventionComments = "Hecho", InterventionDeadline = new DateTime(2025, 3, 1) });
                interventions.DeleteIntervention(second);
            }
            using (var interventions = new InterventionsRepository(new CAT_DBEntities()))
            {
                Interventions a = interventions.GetIntervention(first), b = interventions.GetIntervention(second);
                // Codes count up within the year: with 4 interventions already in ModelData.Year,
                // the new ones get "5/" and "6/" followed by the year, and the soft-deleted one
                // keeps its code.
                Assert.Equal(new[] { (start + 1) + "/" + ModelData.Year, (start + 2) + "/" + ModelData.Year }, new[] { a.InterventionCode, b.InterventionCode });
                // Only the first is live; the second is soft-deleted, its row kept with Deleted
                // true.
                Assert.Equal(new object[] { otherTechnician, "Hecho", new DateTime(2025, 3, 1), "Visita", false, true },
                    new object[] { a.RefInterventionTechnician, a.InterventionComments, a.InterventionDeadline, a.InterventionActions, a.Deleted, b.Deleted });
                // Both ids are listed, the deleted one included; ordering by id == second puts
                // false first, so the check does not depend on the repository's order.
                Assert.Equal(new[] { first, second }, interventions.ListIntervention(recordId).Select(i => i.InterventionId).OrderBy(id => id == second));
            }
        }

        [Fact]
        public void DemandsDisabilitiesAndLimitationsAreLinkedAndUnlinked()
        {
            Guid requestId, interventionId;
            Guid recordId = ModelData.RequestWithRecord(out requestId);
            using (var interventions = new InterventionsRepository(new CAT_DBEntities()))
                interventionId = interventions.AddIntervention(Intervention(recordId, requestId));
            using (var demands = new InterventionDemandRepository(new CAT_DBEntities()))
            {
                demands.AddInterventionDemands(ModelData.Demand, interventionId);
                Assert.True(demands.ExistsDemand(ModelData.Demand, interventionId));
                Assert.False(demands.ExistsDemand(ModelData.Demand, Guid.NewGuid()));
                demands.DeleteInterventionDemand(ModelData.Demand, interventionId);
                demands.Save();
            }
            using (var demands = new RequestDemandRepository(new CAT_DBEntities()))
            {
                demands.AddRequestDemand(ModelData.Demand, requestId);
                Assert.True(demands.ExistsDemand(ModelData.Demand, requestId));
                // GetRequestDemand returns the link row itself, whose RefDemandTypeId is the
                // demand just added.
                Assert.Equal(ModelData.Demand, demands.GetRequestDemand(requestId).RefDemandTypeId);
                demands.DeleteRequestDemand(ModelData.Demand, requestId);
                demands.Save();
            }
            using (var disabilities = new RequestDisabilitiesRepository(new CAT_DBEntities()))
            {
                disabilities.AddRequestDisability(ModelData.Disability, requestId);
                Assert.Equal(ModelData.Disability, disabilities.GetRequestDisability(requestId).RefDisabilityTypeId);
                disabilities.DeleteRequestDisability(ModelData.Disability, requestId);
                disabilities.Save();
            }
            using (var limitations = new RequestFunctionalLimitationsRepository(new CAT_DBEntities()))
            {
                limitations.AddRequestFunctionalLimitation(requestId, ModelData.Limitation, "Usa andador");
                // The description passed on add is stored on the request's one limitation row.
                Assert.Equal("Usa andador", limitations.GetRequestFunctionalLimitation(requestId).Single().RFSDescription);
                limitations.DeleteRequestFunctionalLimitation(ModelData.Limitation, requestId);
                limitations.Save();
            }
            // Single demands exactly one row per link, so each delete kept its row and only set
            // Deleted.
            using (var db = new CAT_DBEntities())
                Assert.Equal(new[] { true, true, true, true }, new[] {
                    db.InterventionDemands.Single(d => d.RefInterventionId == interventionId).Deleted,
                    db.RequestDemands.Single(d => d.RefRequestId == requestId).Deleted,
                    db.RequestDisabilities.Single(d => d.RefRequestId == requestId).Deleted,
                    db.RequestFunctionalLimitations.Single(d => d.RefRequestId == requestId).Deleted });
        }
    }
}
