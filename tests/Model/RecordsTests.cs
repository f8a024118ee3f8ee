/*
 * Tests RecordsRepository in three areas: how new records get yearly codes, how UpdateRecord
 * stores technician, job type and state and how Search filters on them, and how uploaded documents
 * are stored, located on disk and soft deleted. Records come from ModelData.RequestWithRecord.
 * Each repository call runs in its own context, so assertions read saved data. The upload test
 * swaps the process's current folder and restores it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using SellaVik.Web.CAT.Model;
using SellaVik.Web.CAT.Model.Repositories;
using Xunit;

namespace SellaVik.Web.CAT.Tests.Model
{
    public class RecordsTests : IClassFixture<FreshDatabase>
    {

        [Fact]
        public void AddRecordNumbersCodesWithinTheYear()
        {
            Guid requestId;
            Guid old = ModelData.RequestWithRecord(out requestId);
            using (var db = new CAT_DBEntities())
            {
                // Moving this record into last year with a high code checks that numbering
                // restarts each year: the 900 code must not count towards this year's sequence.
                Records last = db.Records.First(r => r.RecordId == old);
                last.Created = last.Created.AddYears(-1);
                last.RecordCode = "900/" + (ModelData.Year - 1);
                db.SaveChanges();
            }
            int start;
            using (var db = new CAT_DBEntities())
                start = ModelData.MaxCode(db.Records.Select(r => r.RecordCode));
            Guid first = ModelData.RequestWithRecord(out requestId), second = ModelData.RequestWithRecord(out requestId);
            using (var records = new RecordsRepository(new CAT_DBEntities()))
                Assert.Equal(new[] { (start + 1) + "/" + ModelData.Year, (start + 2) + "/" + ModelData.Year },
                    new[] { records.GetRecord(first).RecordCode, records.GetRecord(second).RecordCode });
        }

        [Fact]
        public void UpdateRecordAndSearchByStateJobTechnicianAndCodes()
        {
            Guid requestA, requestB, otherTechnician = new Guid("7ec00000-0000-4000-8000-000000000002");
            Guid a = ModelData.RequestWithRecord(out requestA), b = ModelData.RequestWithRecord(out requestB), open = ModelData.RequestWithRecord(out requestB);
            using (var records = new RecordsRepository(new CAT_DBEntities()))
            {
                // Record a gets state 1 with the seed technician and job, and the third record is
                // left untouched as an open one.
                records.UpdateRecord(a, ModelData.Technician, ModelData.Job, 1);
                // Record/Edit posts an empty Guid when no job type is chosen.
                records.UpdateRecord(b, otherTechnician, Guid.Empty, 1);
            }
            using (var records = new RecordsRepository(new CAT_DBEntities()))
            {
                Records recA = records.GetRecord(a);
                Assert.Equal(new object[] { 1, ModelData.Technician, ModelData.Job }, new object[] { recA.RecordState, recA.RefRecordTechnician, recA.RefRecordJob });
                string requestCode = recA.Requests.RequestCode;
                // Restricts each result to records a and b, dropping rows made by other tests.
                Func<IEnumerable<Records>, Guid[]> mine = list => list.Select(r => r.RecordId).Where(id => id == a || id == b).ToArray();
                Assert.Equal(new[] { a }, mine(records.Search(null, true, 1, 1, ModelData.Job, null, null, null, null, null, null)));
                Assert.Equal(new[] { b }, mine(records.Search(null, true, 1, 1, null, null, null, null, null, otherTechnician, null)));
                Assert.Equal(new[] { a }, mine(records.Search(null, true, 1, 1, null, recA.RecordCode, null, null, null, null, null)));
                Assert.Equal(new[] { a }, mine(records.Search(null, true, 1, 1, null, null, requestCode, null, null, null, null)));
                Assert.Equal(new[] { a, b }, mine(records.Search("Techinician", false, 1, 1, null, null, null, null, null, null, null)));
                // ModelData.Recipient sets no city, so a city filter matches neither record.
                Assert.Empty(mine(records.Search(null, true, 1, 1, null, null, null, null, null, null, "Lugo")));
                // The test expects the three-argument search to leave out a and b, both now in
                // state 1.
                Assert.Empty(mine(records.Search(null, true, 1)));
                // Open records have no job type yet.
                Assert.Contains(open, records.Search(null, true, 1).Select(r => r.RecordId));
                // Once a job type is required, the open record no longer matches, even though the
                // default search returns it.
                Assert.DoesNotContain(open, records.Search(null, true, 1, 0, ModelData.Job, null, null, null, null, null, null).Select(r => r.RecordId));
            }
        }

        [Fact]
        public void DocumentsAreUploadedFoundAndSoftDeleted()
        {
            Guid requestId;
            Guid recordId = ModelData.RequestWithRecord(out requestId);
            string workingFolder = Environment.CurrentDirectory;
            // The RecordDocuments setting is a folder relative to the working folder: the database's.
            Environment.CurrentDirectory = (string)AppDomain.CurrentDomain.GetData("DataDirectory");
            try
            {
                using (var records = new RecordsRepository(new CAT_DBEntities()))
                {
                    // The full client path is reduced to its file name and extension when stored.
                    Assert.True(records.AddUpload(new UploadedFile(@"C:\docs\informe.pdf", "contenido"), recordId, null));
                    // A record id that does not exist makes AddUpload return false.
                    Assert.False(records.AddUpload(new UploadedFile("otro.pdf", "x"), Guid.NewGuid(), null));
                    RecordDocuments doc = records.GetDocumentsForRecord(recordId).Single();
                    Assert.Equal(new[] { "informe.pdf", ".pdf" }, new[] { doc.DocName, doc.DocExtension });
                    string[] code = records.GetRecord(recordId).RecordCode.Split('/');
                    string path = records.GetFilePath(doc.DocId);
                    Assert.Equal(Path.Combine("RecordDocuments", "expedientes", code[1], code[0], doc.DocId.ToString()), path);
                    Assert.Equal("contenido", File.ReadAllText(path));
                    // An unknown document id gives a null path.
                    Assert.Null(records.GetFilePath(Guid.NewGuid()));

                    // DeleteRecordDocument returns true only for an existing document, after which
                    // the record lists no documents.
                    Assert.True(records.DeleteRecordDocument(doc.DocId));
                    Assert.False(records.DeleteRecordDocument(Guid.NewGuid()));
                    Assert.Empty(records.GetDocumentsForRecord(recordId));
                }
            }
            finally
            {
                // Restored even when an assertion fails, so later tests in the process resolve
                // relative paths from the usual folder.
                Environment.CurrentDirectory = workingFolder;
            }
        }

        /// <summary>
        /// An HttpPostedFileBase with a fixed file name whose SaveAs writes the given text to the
        /// path the repository chooses. This lets AddUpload run without a web request and lets the
        /// saved content be read back.
        /// </summary>
        private class UploadedFile : HttpPostedFileBase
        {
            private readonly string name, content;

            public UploadedFile(string name, string content) { this.name = name; this.content = content; }

            public override string FileName { get { return name; } }

            public override void SaveAs(string filename) { File.WriteAllText(filename, content); }
        }
    }
}
