/*
 * Exercises RecipientsRepository against the class's FreshDatabase fixture. It adds two recipients
 * sharing a unique last name, updates one, then checks the stored fields, each search filter, both
 * sort directions and soft deletion. Each step opens its own context, so later reads see what was
 * saved rather than entities still tracked by an earlier context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model;
using SellaVik.Web.CAT.Model.Repositories;
using Xunit;

namespace SellaVik.Web.CAT.Tests.Model
{
    public class RecipientsTests : IClassFixture<FreshDatabase>
    {

        [Fact]
        public void RecipientsAreAddedUpdatedSearchedAndSoftDeleted()
        {
            string tag = ModelData.Unique("P");
            Guid ana, bea;
            // Built before Ana exists and given her id only at update time. Its own unique
            // identifier lets the identifier search below show that the update replaced the stored
            // one.
            var edit = ModelData.Recipient("Ana", tag, "Ourense", ModelData.Man);
            using (var recipients = new RecipientsRepository(new CAT_DBEntities()))
            {
                ana = recipients.AddRecipient(ModelData.Recipient("Ana", tag, "Lugo"));
                bea = recipients.AddRecipient(ModelData.Recipient("Bea", tag));
                // SexType follows the chosen sex type (1 women, 2 men), for the statistics.
                Assert.Equal(1, recipients.GetRecipient(ana).SexType);
            }
            using (var recipients = new RecipientsRepository(new CAT_DBEntities()))
            {
                edit.RecipientId = ana;
                recipients.UpdateRecipient(edit);
            }
            using (var recipients = new RecipientsRepository(new CAT_DBEntities()))
            {
                Recipients a = recipients.GetRecipient(ana);
                Assert.Equal(new object[] { "Ourense", edit.RecipientIdentifier, 2, "Ana " + tag }, new object[] { a.RecipientCity, a.RecipientIdentifier, a.SexType, a.RecipientFullName });

                // Keeps only this test's rows, since the shared database holds recipients from
                // other tests.
                Func<IEnumerable<Recipients>, Guid[]> mine = list => list.Where(r => r.RecipientLastName == tag).Select(r => r.RecipientId).ToArray();
                // Ascending by name puts Ana before Bea, and descending reverses them.
                Assert.Equal(new[] { ana, bea }, mine(recipients.Search("Name", true, 1, tag, null, null, null)));
                Assert.Equal(new[] { bea, ana }, mine(recipients.Search("Name", false, 1, tag, null, null, null)));
                Assert.Equal(new[] { bea }, mine(recipients.Search(null, true, 1, null, "Bea", null, null)));
                Assert.Equal(new[] { ana }, mine(recipients.Search(null, true, 1, null, null, edit.RecipientIdentifier, null)));
                Assert.Equal(new[] { ana }, mine(recipients.Search(null, true, 1, null, null, null, "Ourense")));
                Assert.Equal(recipients.Search("Name", true, 1).Reverse().Select(r => r.RecipientId), recipients.Search("Name", false, 1).Select(r => r.RecipientId));

                recipients.DeleteRecipient(bea);
                // The deleted recipient drops out of searches, yet GetRecipient still returns it
                // with Deleted set.
                Assert.Equal(new[] { ana }, mine(recipients.Search(null, true, 1, tag, null, null, null)));
                Assert.True(recipients.GetRecipient(bea).Deleted);
            }
        }
    }
}
