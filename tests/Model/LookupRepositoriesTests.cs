/*
 * Tests the lookup-list repositories against the database of the FreshDatabase class fixture. The
 * generic Check helper takes a repository's add, optional rename and delete methods plus lambdas
 * that find a row and read its name and Deleted flag, and verifies each step by reading the row
 * through a new CAT_DBEntities. Further tests cover parent and child demand types, technicians in
 * the drop-down list, and documents and addresses found by their intervention or recipient.
 */
using System;
using System.Linq;
using SellaVik.Web.CAT.Model;
using SellaVik.Web.CAT.Model.Repositories;
using Xunit;

namespace SellaVik.Web.CAT.Tests.Model
{
    public class LookupRepositoriesTests : IClassFixture<FreshDatabase>
    {

        /// <summary>Adds a row, renames it (when the repository can), soft-deletes it, reading each step back.</summary>
        private static Guid Check<T>(Func<string, Guid> add, Action<Guid, string> update, Action<Guid> delete,
            Func<CAT_DBEntities, Guid, T> find, Func<T, string> name, Func<T, bool?> deleted)
        {
            // Two different names, so the rename shows up in the read-back.
            string first = ModelData.Unique("T"), second = ModelData.Unique("T");
            Guid id = add(first);
            // Every read opens and disposes its own context, so it sees what the repository saved
            // rather than a cached entity; find must return a loaded row, as Single does.
            Func<T> read = () => { using (var db = new CAT_DBEntities()) return find(db, id); };
            // A new row must carry the given name and Deleted false, not null.
            Assert.Equal(new object[] { first, false }, new object[] { name(read()), deleted(read()) });
            // A null update skips the rename step.
            if (update != null)
            {
                update(id, second);
                Assert.Equal(second, name(read()));
            }
            delete(id);
            // Delete keeps the row: the same find still returns it, now flagged Deleted.
            Assert.True(deleted(read()));
            // The id is returned so callers can check that drop-down lists leave the deleted row
            // out.
            return id;
        }

        [Fact]
        public void TypeListsAreAddedRenamedAndSoftDeleted()
        {
            // Method groups bind the repository's add, update and delete; the lambdas name the
            // key, name and Deleted columns of that table.
            using (var r = new SexTypesRepository(new CAT_DBEntities()))
                Check(r.AddSexType, r.UpdateSexType, r.DeleteSexType, (db, id) => db.SexTypes.Single(x => x.SexId == id), x => x.SexName, x => x.Deleted);
            using (var r = new SourceTypeRepository(new CAT_DBEntities()))
            {
                Guid id = Check(r.AddSourceType, r.UpdateSourceType, r.DeleteSourceType, (db, i) => db.SourceTypes.Single(x => x.SourceTypeId == i), x => x.SourceTypeName, x => x.Deleted);
                // The drop-down list leaves out soft-deleted source types.
                Assert.DoesNotContain(id, r.GetDropDownItems().Select(x => x.SourceTypeId));
            }
            using (var r = new ApplicantTypesRepository(new CAT_DBEntities()))
                Check(r.AddApplicantType, r.UpdateApplicantType, r.DeleteApplicantType, (db, id) => db.ApplicantTypes.Single(x => x.ApplicantTypeId == id), x => x.ApplicantTypeName, x => x.Deleted);
            using (var r = new RecipientTypesRepository(new CAT_DBEntities()))
                Check(r.AddRecipientType, r.UpdateRecipientType, r.DeleteRecipientType, (db, id) => db.RecipientType.Single(x => x.RecipientTypeId == id), x => x.RecipientTypeName, x => x.Deleted);
            using (var r = new RecipientRelationsRepository(new CAT_DBEntities()))
                Check(r.AddRecipientRelation, r.UpdateRecipientRelation, r.DeleteRecipientRelation, (db, id) => db.RecipientRelations.Single(x => x.RecipientRelationId == id), x => x.RecipientRelationName, x => x.Deleted);
            using (var r = new DisabilityTypesRepository(new CAT_DBEntities()))
                Check(r.AddDisabilityType, r.UpdateDisabilityType, r.DeleteDisabilityType, (db, id) => db.DisabilityTypes.Single(x => x.DisabilityTypeId == id), x => x.DisabilityTypeName, x => x.Deleted);
            using (var r = new FunctionalLimitationsTypesRepository(new CAT_DBEntities()))
                Check(r.AddFunctionalLimitationType, r.UpdateFunctionalLimitationType, r.DeleteFunctionalLimitationType, (db, id) => db.FunctionalLimitationsTypes.Single(x => x.FunctionalLimitationTypeId == id), x => x.FunctionalLimitationTypeName, x => x.Deleted);
            using (var r = new DependenceGradeTypesRepository(new CAT_DBEntities()))
                Check(r.AddDependenceGradeType, r.UpdateDependenceGradeType, r.DeleteDependenceGradeType, (db, id) => db.DependenceGradeTypes.Single(x => x.DependenceGradeId == id), x => x.DependenceGradeTypeName, x => x.Deleted);
            using (var r = new EntityTypesRepository(new CAT_DBEntities()))
            {
                Guid id = Check(r.AddEntityType, r.UpdateEntityType, r.DeleteEntityType, (db, i) => db.EntityTypes.Single(x => x.EntityTypeId == i), x => x.EntityTypeName, x => x.Deleted);
                Assert.DoesNotContain(id, r.GetDropDownItems().Select(x => x.EntityTypeId));
            }
            using (var r = new JobTypesRepository(new CAT_DBEntities()))
            {
                Guid id = Check(r.AddJobType, r.UpdateJobType, r.DeleteJobType, (db, i) => db.JobTypes.Single(x => x.JobTypeId == i), x => x.JobTypeName, x => x.Deleted);
                Assert.DoesNotContain(id, r.GetDropDownItems().Select(x => x.JobTypeId));
            }
        }

        [Fact]
        public void DemandTypesHangFromTheirParent()
        {
            using (var r = new DemandTypesRepository(new CAT_DBEntities()))
            {
                // By now Check has soft-deleted the root, yet GetAllItemsRoot below still lists
                // it.
                Guid root = Check(r.AddDemandType, r.UpdateDemandType, r.DeleteDemandType, (db, id) => db.DemandTypes.Single(x => x.DemandTypeId == id), x => x.DemandTypeName, x => x.Deleted);
                // The overload with a parent id adds a child under the root.
                Guid child = r.AddDemandType(ModelData.Unique("C"), root);
                Assert.Equal(new[] { child }, r.GetAllItemsChild(root).Select(d => d.DemandTypeId));
                Assert.Contains(root, r.GetAllItemsRoot().Select(d => d.DemandTypeId));
                Assert.DoesNotContain(child, r.GetAllItemsRoot().Select(d => d.DemandTypeId));
                // A parent id of Guid.Empty yields null rather than an empty list.
                Assert.Null(r.GetAllItemsChild(Guid.Empty));
            }
        }

        [Fact]
        public void TechniciansAreAddedAndSoftDeleted()
        {
            string lastName = ModelData.Unique("T");
            using (var r = new TechnicianRepository(new CAT_DBEntities()))
            {
                Guid id = r.AddTechnician("Rosa", lastName);
                // The drop-down name joins first and last name with one space.
                Assert.Equal("Rosa " + lastName, r.GetDropDownItems().Single(t => t.TechnicianId == id).TechnicianFullName);
                r.DeleteTechnician(id);
                // After the soft delete the technician drops out of the drop-down list.
                Assert.DoesNotContain(id, r.GetDropDownItems().Select(t => t.TechnicianId));
            }
        }

        [Fact]
        public void DocumentsAndAddressesAreAddedAndFound()
        {
            Guid intervention = Guid.NewGuid(), recipient, doc, first, second;
            // RefRecordId is a new random Guid, and ListDocuments is queried by the intervention
            // id alone.
            using (var r = new DocumentsRepository(new CAT_DBEntities()))
                doc = r.AddDocument(new Documents { RefRecordId = Guid.NewGuid(), RefInterventionId = intervention, DocName = "acta", DocExtension = ".pdf", DocPath = "docs/acta.pdf" });
            using (var r = new DocumentsRepository(new CAT_DBEntities()))
            {
                Documents d = r.GetDocument(doc);
                Assert.Equal(new[] { "acta", ".pdf", "docs/acta.pdf" }, new[] { d.DocName, d.DocExtension, d.DocPath });
                // Only this document carries the new intervention id, so the list holds exactly
                // it.
                Assert.Equal(new[] { doc }, r.ListDocuments(intervention).Select(x => x.DocId));
            }

            using (var r = new RecipientsRepository(new CAT_DBEntities()))
                recipient = r.AddRecipient(ModelData.Recipient("Dir", "Test"));
            using (var r = new AddressesRepository(new CAT_DBEntities()))
            {
                // As RequestController.Create fills it.
                first = r.AddAddress(new Addresses { RefRecipientId = recipient, Address = "Calle Mayor 1", RecipientCity = "Soria", RecipientPhone = "600000000", RecipientEmail = "a@b.es", RecipientPostalCode = "42001", RecipientRegion = "CyL" });
                // The second address sets only the street and the last name.
                second = r.AddAddress(new Addresses { RefRecipientId = recipient, Address = "Plaza 2", RecipientLasName = "Gil" });
            }
            using (var r = new AddressesRepository(new CAT_DBEntities()))
            {
                Addresses a = r.GetAddress(first);
                // The first address was saved without a last name and reads back "undefined"; the
                // second keeps the "Gil" it was given.
                Assert.Equal(new[] { "Calle Mayor 1", "Soria", "600000000", "a@b.es", "42001", "CyL", "undefined", "Gil" },
                    new[] { a.Address, a.RecipientCity, a.RecipientPhone, a.RecipientEmail, a.RecipientPostalCode, a.RecipientRegion, a.RecipientLasName, r.GetAddress(second).RecipientLasName });
                // Both sides are sorted, since the order ListAddresses returns is not part of the
                // check.
                Assert.Equal(new[] { first, second }.OrderBy(g => g), r.ListAddresses(recipient).Select(x => x.AddressId).OrderBy(g => g));
            }
        }
    }
}
