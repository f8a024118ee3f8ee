/*
 * Builds the entities and database rows the model tests share. Fixed seed ids name the type rows
 * the entities point at. Unique keeps names and identifiers from clashing with rows left by other
 * tests. MaxCode reads the highest sequence among this year's "N/YYYY" codes, so numbering tests
 * can predict the next code. RequestWithRecord is the one helper that writes: it saves a request
 * through RequestsRepository, then a record pointing at it through RecordsRepository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model;
using SellaVik.Web.CAT.Model.Repositories;

namespace SellaVik.Web.CAT.Tests.Model
{
    /// <summary>
    /// Rows for the model tests, made through the repositories with seed types and unique names.
    /// </summary>
    static class ModelData
    {
        public static readonly Guid Woman = new Guid("5e000000-0000-4000-8000-000000000001");
        public static readonly Guid Man = new Guid("5e000000-0000-4000-8000-000000000002");
        public static readonly Guid Technician = new Guid("7ec00000-0000-4000-8000-000000000001");
        public static readonly Guid Job = new Guid("10b00000-0000-4000-8000-000000000001");
        public static readonly Guid Demand = new Guid("de000000-0000-4000-8000-000000000101");
        public static readonly Guid Disability = new Guid("d1000000-0000-4000-8000-000000000001");
        public static readonly Guid Limitation = new Guid("f1000000-0000-4000-8000-000000000001");

        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, and the first 12 follow the prefix,
        /// so Unique("P") returns a 13-character string.
        /// </summary>
        public static string Unique(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 12); }

        public static int Year { get { return DateTime.Now.Year; } }

        /// <summary>Sequence number of the highest "N/YYYY" code of this year among codes.</summary>
        public static int MaxCode(IEnumerable<string> codes)
        {
            string suffix = "/" + Year;
            // ToList loads every code before the suffix test. Cutting the last five characters
            // drops "/YYYY", so "12/" plus this year gives 12. The numbers are compared as
            // integers, so 10 beats 9, and with no code for this year the result is 0.
            return codes.ToList().Where(c => c.EndsWith(suffix)).Select(c => int.Parse(c.Substring(0, c.Length - 5))).DefaultIfEmpty(0).Max();
        }

        public static Recipients Recipient(string name, string lastName, string city = null, Guid? sex = null)
        {
            // Every call gets a fresh identifier. Sex defaults to Woman, which the by-sex
            // statistics checks rely on.
            return new Recipients
            {
                RecipientName = name, RecipientLastName = lastName, RecipientCity = city, RecipientIdentifier = Unique("ID"),
                RefSexType = sex ?? Woman, RefRecipientType = new Guid("7e000000-0000-4000-8000-000000000001")
            };
        }

        public static Applicants Applicant(string name, string lastName, string city = null)
        {
            return new Applicants { ApplicantName = name, ApplicantLastName = lastName, ApplicantCity = city, RefApplicantType = new Guid("a7000000-0000-4000-8000-000000000001") };
        }

        public static Requests Request(DateTime date)
        {
            return new Requests { RequestDate = date, RefSourceTypeId = new Guid("50000000-0000-4000-8000-000000000001"), RefApplicantType = new Guid("a7000000-0000-4000-8000-000000000001") };
        }

        /// <summary>A request (short overload) for a new recipient, and its record; returns the record id.</summary>
        public static Guid RequestWithRecord(out Guid requestId)
        {
            // The request is saved and its context disposed before a second context adds the
            // record, so RefRequestId points at a stored row.
            using (var requests = new RequestsRepository(new CAT_DBEntities()))
                requestId = requests.AddRequest(Request(DateTime.Today), Recipient(Unique("R"), "Test"), Applicant(Unique("A"), "Test"));
            using (var records = new RecordsRepository(new CAT_DBEntities()))
                return records.AddRecord(new Records { RefRequestId = requestId });
        }
    }
}
