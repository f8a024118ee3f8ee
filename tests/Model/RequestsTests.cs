/*
 * Tests RequestsRepository in three areas: yearly code numbering through both AddRequest overloads
 * with storage of limitations and demands, Search filters and ordering with soft deletion, and
 * UpdateRequest together with ExistsRequestRecipient. Each repository call uses a fresh context.
 * Every search result is narrowed to rows this test made, because other tests share the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model;
using SellaVik.Web.CAT.Model.Repositories;
using Xunit;

namespace SellaVik.Web.CAT.Tests.Model
{
    public class RequestsTests : IClassFixture<FreshDatabase>
    {

        [Fact]
        public void BothAddRequestOverloadsNumberCodesWithinTheYear()
        {
            Guid old;
            using (var requests = new RequestsRepository(new CAT_DBEntities()))
                old = requests.AddRequest(ModelData.Request(DateTime.Today), ModelData.Recipient("Old", "Year"), ModelData.Applicant("Old", "Year"));
            using (var db = new CAT_DBEntities())
            {
                // The first request is moved to last year with code 900, so it must not count
                // toward this year's numbering.
                Requests last = db.Requests.First(r => r.RequestId == old);
                last.Created = last.Created.AddYears(-1);
                last.RequestCode = "900/" + (ModelData.Year - 1);
                db.SaveChanges();
            }
            int start;
            using (var db = new CAT_DBEntities())
                start = ModelData.MaxCode(db.Requests.Select(r => r.RequestCode));

            var codes = new List<string>();
            Guid full = Guid.Empty;
            var recipient = ModelData.Recipient("Num", "Codes");
            // Shared by every call to the full overload: one limitation with a description and one
            // demand type.
            var limitations = new[] { new RequestFunctionalLimitations { RefFunctionalLimitationTypeId = ModelData.Limitation, RFSDescription = "Andador" } };
            var demands = new[] { new DemandTypes { DemandTypeId = ModelData.Demand } };
            // Eleven codes, so that "10/YYYY" and "9/YYYY" both exist.
            for (int i = 0; i < 11; i++)
                using (var requests = new RequestsRepository(new CAT_DBEntities()))
                {
                    // Even passes use the short overload and odd passes the overload with
                    // limitations and demands, so both feed one numbering sequence. full ends
                    // holding the id from the last odd pass, i = 9.
                    Guid id = i % 2 == 0
                        ? requests.AddRequest(ModelData.Request(DateTime.Today), recipient, ModelData.Applicant("Num", "Codes"))
                        : full = requests.AddRequest(ModelData.Request(DateTime.Today), recipient, ModelData.Applicant("Num", "Codes"), limitations, demands);
                    codes.Add(requests.GetRequest(id).RequestCode);
                }
            // Consecutive numbers show that both overloads take the next code. If start is 0, the
            // codes run from 1/YYYY to 11/YYYY.
            Assert.Equal(Enumerable.Range(start + 1, 11).Select(n => n + "/" + ModelData.Year), codes);

            using (var db = new CAT_DBEntities())
            {
                Requests req = db.Requests.First(r => r.RequestId == full);
                // The request keeps the recipient's identifier, sex 1 from the default Woman, and
                // a full name made of name, a space and last name.
                Assert.Equal(new object[] { recipient.RecipientIdentifier, 1, "Num Codes" }, new object[] { req.RecipientIdentifier, req.SexType, req.RecipientFullName });
                // Single also asserts that exactly one limitation row and one demand row were
                // saved for that request.
                Assert.Equal("Andador", db.RequestFunctionalLimitations.Single(l => l.RefRequestId == full).RFSDescription);
                Assert.Equal(ModelData.Demand, db.RequestDemands.Single(d => d.RefRequestId == full).RefDemandTypeId);
            }
        }

        [Fact]
        public void SearchFiltersOrdersReversesAndSkipsDeleted()
        {
            string tag = ModelData.Unique("S");
            var ids = new List<Guid>();
            using (var requests = new RequestsRepository(new CAT_DBEntities()))
            {
                ids.Add(requests.AddRequest(ModelData.Request(new DateTime(2023, 3, 1)), ModelData.Recipient("Ana", tag), ModelData.Applicant("Luis", tag, "Sevilla")));
                ids.Add(requests.AddRequest(ModelData.Request(new DateTime(2023, 3, 10)), ModelData.Recipient("Berta", tag), ModelData.Applicant("Marta", tag)));
                ids.Add(requests.AddRequest(ModelData.Request(new DateTime(2023, 3, 20)), ModelData.Recipient("Carla", tag), ModelData.Applicant("Nuria", tag, "Cadiz")));
            }
            using (var requests = new RequestsRepository(new CAT_DBEntities()))
            {
                // Applicant and recipient both carry the tag as last name, and filtering on
                // ApplicantLastName keeps only these three requests.
                Func<IEnumerable<Requests>, Guid[]> mine = list => list.Where(r => r.ApplicantLastName == tag).Select(r => r.RequestId).ToArray();
                Assert.Equal(ids, mine(requests.Search("Date", true, 1, null, null, tag, null, null)));
                // With no sort field and descending order, the test expects the three in reverse
                // of their date and insertion order.
                Assert.Equal(Enumerable.Reverse(ids), mine(requests.Search(null, false, 1, null, null, tag, null, null)));
                // The recipient full-name filter takes the name, a space, then the last name.
                Assert.Equal(new[] { ids[1] }, mine(requests.Search(null, true, 1, null, null, null, "Berta " + tag, null)));
                // Only the third applicant has this city.
                Assert.Equal(new[] { ids[2] }, mine(requests.Search(null, true, 1, null, null, null, null, "Cadiz")));
                // Both bounds are inclusive: the second and third requests fall on the bounds and
                // are kept, while the earlier first one is not.
                Assert.Equal(new[] { ids[1], ids[2] }, mine(requests.Search("Date", true, 1, new DateTime(2023, 3, 10), new DateTime(2023, 3, 20), null, null, null)));

                // Soft deletion hides the request from searches, while GetRequest still returns it
                // marked Deleted.
                requests.DeleteRequest(ids[0]);
                Assert.Equal(new[] { ids[1], ids[2] }, mine(requests.Search("Date", true, 1, null, null, tag, null, null)));
                Assert.True(requests.GetRequest(ids[0]).Deleted);
            }
        }

        [Fact]
        public void UpdateRequestRewritesItAndExistsRequestRecipientFindsItsIdentifier()
        {
            var recipient = ModelData.Recipient("Eva", ModelData.Unique("U"));
            Guid id;
            using (var requests = new RequestsRepository(new CAT_DBEntities()))
                id = requests.AddRequest(ModelData.Request(DateTime.Today), recipient, ModelData.Applicant("Pepe", "Viejo"));
            using (var requests = new RequestsRepository(new CAT_DBEntities()))
            {
                Requests req = requests.GetRequest(id);
                // The test expects the identifier not to be reported yet, though the request was
                // added with this recipient; after UpdateRequest it is.
                Assert.False(requests.ExistsRequestRecipient(recipient.RecipientIdentifier));
                var changed = ModelData.Request(new DateTime(2024, 5, 6));
                // Id and code are copied from the stored request, so the update rewrites that row
                // and keeps its code. Setting Man should turn SexType into 2.
                changed.RequestId = id;
                changed.RequestCode = req.RequestCode;
                changed.RefSexType = ModelData.Man;
                changed.RequestComments = "Revisada";
                // Changing the recipient object passed to UpdateRequest should change the
                // request's recipient full name.
                recipient.RecipientName = "Eva María";
                requests.UpdateRequest(changed, ModelData.Applicant("Pepa", "Nueva", "Huelva"), recipient);
            }
            using (var requests = new RequestsRepository(new CAT_DBEntities()))
            {
                Requests req = requests.GetRequest(id);
                Assert.Equal(new object[] { "Pepa Nueva", "Huelva", "Eva María " + recipient.RecipientLastName, new DateTime(2024, 5, 6), "Revisada", 2 },
                    new object[] { req.ApplicantFullName, req.ApplicantCity, req.RecipientFullName, req.RequestDate, req.RequestComments, req.SexType });
                Assert.True(requests.ExistsRequestRecipient(recipient.RecipientIdentifier));
                // A fresh identifier that was never stored gives false.
                Assert.False(requests.ExistsRequestRecipient(ModelData.Unique("ID")));
            }
        }
    }
}
