/*
 * Fills a Word request-report template with one request's data, the applicant's data and the
 * recipient's data, then saves the result as a .docx file. RequestReport copies the template into
 * memory and loads the records through repositories that share one entity context. It then calls
 * the Content* helpers, which edit the main document part. Each helper finds the inline content
 * controls (SdtRun) whose tag equals a fixed name, rewrites or appends runs inside them, and saves
 * the part. The list helpers append one generated checkbox entry per type, so calling one twice on
 * the same document repeats every entry.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using SellaVik.Web.CAT.Model.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Web;
using System.IO;

namespace SellaVik.Web.CAT.Model.Utilities
{
    public class Reports
    {
        /// <summary>
        /// Entity context used by ContentRecord, ContentRequestDemand and ContentRequestComments.
        /// One is created with each Reports instance. RequestReport declares its own local context
        /// instead.
        /// </summary>
        CAT_DBEntities context = new CAT_DBEntities();
        private XmlDocument xDoc;
        private CustomXmlPart customPart;

        /// <summary>
        /// The template file is named by the "RequestTemplateDocx" app setting and resolved with
        /// Server.MapPath, so this runs only where HttpContext.Current is set. absoluteReportPath
        /// is joined to the file name with plain concatenation, so it must end with a separator.
        /// </summary>
        public void RequestReport(Guid ApplicantId, Guid ReccipientId, Guid RequestId, string absoluteReportPath)
        {
            string templatePath = HttpContext.Current.Server.MapPath(System.Configuration.ConfigurationManager.AppSettings["RequestTemplateDocx"]);
            var byteArray = File.ReadAllBytes(templatePath);

            // The bytes are written into an empty MemoryStream rather than passed to its
            // constructor. A stream built from an array cannot grow, and the edits below enlarge
            // the package.
            using (MemoryStream mem = new MemoryStream())
            {
                mem.Write(byteArray, 0, byteArray.Length);
                // The package is opened for editing in memory, so the template on disk is never
                // changed.
                using (WordprocessingDocument oDoc = WordprocessingDocument.Open(mem, true))
                {
                    // This local context hides the field, and every repository below shares it.
                    // The reads below use members of request, solicitante and beneficiario without
                    // null checks, so each id must match a record.
                    CAT_DBEntities context = new CAT_DBEntities();

                    SourceTypeRepository sRepo = new SourceTypeRepository(context);
                    var fuentes = sRepo.GetAllItems();

                    RequestsRepository rRepo = new RequestsRepository(context);
                    var request = rRepo.GetRequest(RequestId);

                    ApplicantsRepository aRepo = new ApplicantsRepository(context);
                    var solicitante = aRepo.GetApplicant(ApplicantId);

                    RecipientsRepository bRepo = new RecipientsRepository(context);
                    var beneficiario = bRepo.GetRecipient(ReccipientId);

                    DependenceGradeTypesRepository depGRepo = new DependenceGradeTypesRepository(context);

                    DisabilityTypesRepository disRepo = new DisabilityTypesRepository(context);
                    RequestDisabilitiesRepository reqDisRepo = new RequestDisabilitiesRepository(context);

                    FunctionalLimitationsTypesRepository flimRepo = new FunctionalLimitationsTypesRepository(context);
                    RequestFunctionalLimitationsRepository reqFunRepo = new RequestFunctionalLimitationsRepository(context);

                    DemandTypesRepository dTypeRepo = new DemandTypesRepository(context);
                    RequestDemandRepository reqDemRepo = new RequestDemandRepository(context);

                    using (StreamReader sr = new StreamReader(oDoc.MainDocumentPart.GetStream()))
                    {
                        // The text read here is discarded. All edits go through the
                        // MainDocumentPart.Document object model.
                        sr.ReadToEnd();

                        // Adds one checkbox per source type and ticks those whose SourceTypeId
                        // equals the request's RefSourceTypeId. With distinct ids, at most one box
                        // is ticked.
                        ContentSourceTypes(oDoc.MainDocumentPart, fuentes, request.RefSourceTypeId);
                        // Each ContentReplace call fills the controls tagged with its second
                        // argument. If the template has no such tag, nothing is written. Empty
                        // strings replace missing optional values so the placeholder text is
                        // cleared rather than left in place.
                        ContentReplace(oDoc.MainDocumentPart, "SolDate", request.RequestDate.ToShortDateString());
                        // A percentage of 33 is written as "33 %". A null percentage is written as
                        // an empty string.
                        ContentReplace(oDoc.MainDocumentPart, "PorcentajeDiscapacidad", request.RequestPercentageDisability.HasValue ? request.RequestPercentageDisability.Value + " %" : "");
                        // The grade is found by loading all grades and matching
                        // RefDependenceGradeId. No match gives an empty field.
                        var depGrade = depGRepo.GetAllItems().FirstOrDefault(x => x.DependenceGradeId == request.RefDependenceGradeId);
                        ContentReplace(oDoc.MainDocumentPart, "BenDep", depGrade != null ? depGrade.DependenceGradeTypeName : "");
                        // First name and last name are joined with one space. A null last name
                        // still leaves the trailing space, as in "Ana ".
                        ContentReplace(oDoc.MainDocumentPart, "SolName", solicitante.ApplicantName + " " + solicitante.ApplicantLastName);
                        ContentReplace(oDoc.MainDocumentPart, "SolTel", string.IsNullOrEmpty(solicitante.ApplicantPhone) ? "" : solicitante.ApplicantPhone);
                        ContentReplace(oDoc.MainDocumentPart, "SolMail", string.IsNullOrEmpty(solicitante.ApplicantEMail) ? "" : solicitante.ApplicantEMail);
                        // A missing applicant type leaves the relation field empty.
                        ContentReplace(oDoc.MainDocumentPart, "RelBen", solicitante.ApplicantTypesReference.Value != null ? solicitante.ApplicantTypesReference.Value.ApplicantTypeName : "");
                        ContentReplace(oDoc.MainDocumentPart, "SolAddr", string.IsNullOrEmpty(solicitante.ApplicantAddress) ? "" : solicitante.ApplicantAddress);
                        ContentReplace(oDoc.MainDocumentPart, "SolPob", string.IsNullOrEmpty(solicitante.ApplicantCity) ? "" : solicitante.ApplicantCity);
                        ContentReplace(oDoc.MainDocumentPart, "SolProv", string.IsNullOrEmpty(solicitante.ApplicantRegion) ? "" : solicitante.ApplicantRegion);
                        ContentReplace(oDoc.MainDocumentPart, "SolPostal", string.IsNullOrEmpty(solicitante.ApplicantPostalCode) ? "" : solicitante.ApplicantPostalCode);

                        ContentReplace(oDoc.MainDocumentPart, "BenName", beneficiario.RecipientName + " " + beneficiario.RecipientLastName);

                        ContentReplace(oDoc.MainDocumentPart, "BenDNI", string.IsNullOrEmpty(beneficiario.RecipientIdentifier) ? "" : beneficiario.RecipientIdentifier);
                        // ToShortDateString uses the current culture, so the date format follows
                        // the server's culture settings.
                        ContentReplace(oDoc.MainDocumentPart, "BornDate", beneficiario.RecipientBirthDate.HasValue ? beneficiario.RecipientBirthDate.Value.ToShortDateString() : "");
                        ContentReplace(oDoc.MainDocumentPart, "BenTel", string.IsNullOrEmpty(beneficiario.RecipientPhone) ? "" : beneficiario.RecipientPhone);
                        ContentReplace(oDoc.MainDocumentPart, "BenAddr", string.IsNullOrEmpty(beneficiario.RecipientAddress) ? "" : beneficiario.RecipientAddress);
                        ContentReplace(oDoc.MainDocumentPart, "BenPob", string.IsNullOrEmpty(beneficiario.RecipientCity) ? "" : beneficiario.RecipientCity);
                        ContentReplace(oDoc.MainDocumentPart, "BenPostal", string.IsNullOrEmpty(beneficiario.RecipientPostalCode) ? "" : beneficiario.RecipientPostalCode);
                        ContentReplace(oDoc.MainDocumentPart, "BenProv", string.IsNullOrEmpty(beneficiario.RecipientRegion) ? "" : beneficiario.RecipientRegion);
                        ContentReplace(oDoc.MainDocumentPart, "BenDiag", string.IsNullOrEmpty(beneficiario.RecipientDiagnostic) ? "" : beneficiario.RecipientDiagnostic);
                        ContentReplace(oDoc.MainDocumentPart, "BenSitAct", string.IsNullOrEmpty(beneficiario.RecipientActualSituation) ? "" : beneficiario.RecipientActualSituation);

                        var disabTypes = disRepo.GetAllItems();
                        // The request's disabilities are filtered by RefRequestId and materialised
                        // into a List. The helper takes that type and searches it once per
                        // disability type.
                        var reqDis = reqDisRepo.GetAllItems().Where(x => x.RefRequestId == request.RequestId).ToList();
                        ContentDisabilities(oDoc.MainDocumentPart, disabTypes, reqDis);

                        // Sorting by name fixes the order of the checkbox entries in the document.
                        // Demand types come from GetAllItemsRoot and are sorted the same way.
                        var functLimitations = flimRepo.GetAllItems().OrderBy(z => z.FunctionalLimitationTypeName);
                        var requestFunLimits = reqFunRepo.GetRequestFunctionalLimitation(request.RequestId);
                        ContentFunctionalLimitations(oDoc.MainDocumentPart, functLimitations, requestFunLimits);

                        var demandTypes = dTypeRepo.GetAllItemsRoot().OrderBy(d => d.DemandTypeName);
                        var demandReques = reqDemRepo.GetAllItems().Where(x => x.RefRequestId == request.RequestId).ToList();
                        ContentDemandTypes(oDoc.MainDocumentPart, demandTypes, demandReques);

                    }
                    // Every query above has already been enumerated by the helpers, so the context
                    // can be released before saving.
                    context.Dispose();
                    // For example, "C:\\Reports\\" plus a code of "12/2011" gives
                    // "C:\\Reports\\12-2011.docx".
                    var finalPath = absoluteReportPath + ReportFileName(request.RequestCode);
                    // CreateDirectory does nothing if the folder already exists.
                    Directory.CreateDirectory(absoluteReportPath);
                    // SaveAs writes the edited in-memory package to finalPath and returns a new
                    // package object, which is disposed at once.
                    oDoc.SaveAs(finalPath).Dispose();
                }
            }
        }

        /// <summary>
        /// File name of a request's report. RequestCode may contain '/', which is a path separator.
        /// Replacing it with '-' keeps the name a single file name. For example, "12/2011" becomes
        /// "12-2011.docx".
        /// </summary>
        public static string ReportFileName(string RequestCode)
        {
            return RequestCode.Replace("/", "-") + ".docx";
        }
        /// <summary>
        /// Builds an inline checkbox content control in the Word 2010 format. Its SdtId is a fixed
        /// number, so every generated checkbox has the same id. CheckedState and UncheckedState
        /// hold the hex code points of the same ☒ and ☐ glyphs written into the run, in MS Gothic.
        /// Because of this, the box looks the same before and after a user toggles it in Word.
        /// </summary>
        private SdtRun GenerateSdtRunWithSdtCheckBox(bool check)
        {
            SdtRun sdtRun = new SdtRun();

            SdtProperties sdtProperties = new SdtProperties();

            SdtId sdtId = new SdtId() { Val = -1636166143 };

            DocumentFormat.OpenXml.Office2010.Word.SdtContentCheckBox sdtContentCheckBox = new DocumentFormat.OpenXml.Office2010.Word.SdtContentCheckBox();
            // The w14:checked state and the glyph in the run text both follow check.
            DocumentFormat.OpenXml.Office2010.Word.Checked checked1 = new DocumentFormat.OpenXml.Office2010.Word.Checked() { Val = check ? DocumentFormat.OpenXml.Office2010.Word.OnOffValues.One : DocumentFormat.OpenXml.Office2010.Word.OnOffValues.Zero };
            DocumentFormat.OpenXml.Office2010.Word.CheckedState checkedState1 = new DocumentFormat.OpenXml.Office2010.Word.CheckedState() { Font = "MS Gothic", Val = "2612" };
            DocumentFormat.OpenXml.Office2010.Word.UncheckedState uncheckedState1 = new DocumentFormat.OpenXml.Office2010.Word.UncheckedState() { Font = "MS Gothic", Val = "2610" };

            sdtContentCheckBox.Append(checked1);
            sdtContentCheckBox.Append(checkedState1);
            sdtContentCheckBox.Append(uncheckedState1);

            sdtProperties.Append(sdtId);
            sdtProperties.Append(sdtContentCheckBox);

            SdtContentRun sdtContentRun = new SdtContentRun();

            Run run = new Run();

            RunProperties runProperties = new RunProperties();
            // MS Gothic is set for every script range so the ballot-box glyph is drawn from that
            // font rather than a fallback.
            RunFonts runFonts = new RunFonts() { Hint = FontTypeHintValues.EastAsia, Ascii = "MS Gothic", HighAnsi = "MS Gothic", EastAsia = "MS Gothic" };

            runProperties.Append(runFonts);
            Text text = new Text();
            if (check)
            {
                text.Text = "☒";
            }
            else
            {
                text.Text = "☐";
            }

            run.Append(runProperties);
            run.Append(text);

            sdtContentRun.Append(run);

            sdtRun.Append(sdtProperties);
            sdtRun.Append(sdtContentRun);

            return sdtRun;
        }

        /// <summary>
        /// Wraps text in a single run. Space is set to Preserve so the " " separator runs keep
        /// their whitespace; without it, whitespace-only or edge spaces may be dropped when Word
        /// reads the text. The Rsid value is a fixed constant.
        /// </summary>
        public Run GenerateRun(string value)
        {
            Run run1 = new Run() { RsidRunAddition = "00CC0472" };

            Text text1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text1.Text = value;

            run1.Append(text1);

            return run1;
        }

        /// <summary>
        /// Builds a paragraph holding one preserved-space run of value, followed by a SpellStart
        /// proofing marker.
        /// </summary>
        public Paragraph GenerateParagraph(string value)
        {
            Paragraph paragraph =
        new Paragraph() { RsidParagraphAddition = "006C32D8", RsidParagraphProperties = "000C7A71", RsidRunAdditionDefault = "006C32D8" };

            Run run = new Run();

            Text text = new Text() { Space = SpaceProcessingModeValues.Preserve };
            text.Text = value;

            run.Append(text);
            ProofError proofError1 = new ProofError() { Type = ProofingErrorValues.SpellStart };

            paragraph.Append(run);
            paragraph.Append(proofError1);

            return paragraph;
        }
        /// <summary>
        /// For every control tagged "ContentSourcesTypes", appends four runs per source type after
        /// the control's existing content: checkbox, space, name and line break. For example, three
        /// sources where the second matches give ☐ A, ☒ B and ☐ C, each on its own line.
        /// </summary>
        private void ContentSourceTypes(MainDocumentPart mainPart, IEnumerable<SourceTypes> sourcesTypes, Guid sourcesId)
        {
            IEnumerable<SdtRun> sdtRuns = mainPart.Document.Body.Descendants<SdtRun>().Where(s => s
            .GetFirstChild<SdtProperties>()
            .GetFirstChild<Tag>() != null && s
            .GetFirstChild<SdtProperties>()
            .GetFirstChild<Tag>().Val.Value.Equals("ContentSourcesTypes"));

            // Descendants is lazy. ToList takes a snapshot before the loop adds new SdtRun
            // checkbox controls under the same body. The generated checkboxes carry no Tag, so
            // they never match the filter.
            if (sdtRuns.Count() > 0)
            {
                foreach (var sdtRun in sdtRuns.ToList())
                {
                    var sdtContentRun = sdtRun
                        .GetFirstChild<SdtContentRun>();

                    foreach (var fuent in sourcesTypes)
                    {
                        var check = sourcesId == fuent.SourceTypeId;

                        var sdt1 = GenerateSdtRunWithSdtCheckBox(check);
                        // Entries are appended, so any placeholder text already in the control
                        // stays in front of the list.
                        sdtContentRun.AppendChild<SdtRun>(sdt1);

                        var run0 = GenerateRun(" ");
                        sdtContentRun.AppendChild<Run>(run0);

                        var run1 = GenerateRun(fuent.SourceTypeName);
                        sdtContentRun.AppendChild<Run>(run1);

                        var run2 = new Run(new Break());
                        sdtContentRun.AppendChild<Run>(run2);
                    }
                }
            }
            // Every helper saves after its edits, which writes the changed DOM back to the main
            // part, even when no control matched.
            mainPart.Document.Save();
        }

        /// <summary>
        /// Ticks a disability type when the request's list holds a record with its id. A null list
        /// leaves every box unticked. Entries are separated by a space instead of a break, so they
        /// flow on one line.
        /// </summary>
        private void ContentDisabilities(MainDocumentPart mainPart, IEnumerable<DisabilityTypes> disabTypes, List<RequestDisabilities> list)
        {
            IEnumerable<SdtRun> sdtRuns = mainPart.Document.Body.Descendants<SdtRun>().Where(s => s
            .GetFirstChild<SdtProperties>()
            .GetFirstChild<Tag>() != null && s
            .GetFirstChild<SdtProperties>()
            .GetFirstChild<Tag>().Val.Value.Equals("ContentDisabilities"));

            if (sdtRuns.Count() > 0)
            {
                foreach (var sdtRun in sdtRuns.ToList())
                {
                    var sdtContentRun = sdtRun
                        .GetFirstChild<SdtContentRun>();

                    foreach (var disab in disabTypes)
                    {
                        RequestDisabilities reqDis = null;
                        if (list != null)
                            reqDis = list.FirstOrDefault(x => x.RefDisabilityTypeId == disab.DisabilityTypeId);

                        var check = reqDis != null;

                        var sdt1 = GenerateSdtRunWithSdtCheckBox(check);
                        sdtContentRun.AppendChild<SdtRun>(sdt1);

                        var run0 = GenerateRun(" ");
                        sdtContentRun.AppendChild<Run>(run0);

                        var run1 = GenerateRun(disab.DisabilityTypeName);
                        sdtContentRun.AppendChild<Run>(run1);

                        var run2 = GenerateRun(" ");
                        sdtContentRun.AppendChild<Run>(run2);
                    }
                }
            }
            mainPart.Document.Save();
        }

        /// <summary>
        /// Lists every functional limitation type with a checkbox. A ticked entry also shows the
        /// matched record's RFSDescription, so name "A" with description "B" reads "A: B". Each
        /// entry ends with a line break.
        /// </summary>
        private void ContentFunctionalLimitations(MainDocumentPart mainPart, IEnumerable<FunctionalLimitationsTypes> functLimitations, List<RequestFunctionalLimitations> list)
        {
            IEnumerable<SdtRun> sdtRuns = mainPart.Document.Body.Descendants<SdtRun>().Where(s => s
            .GetFirstChild<SdtProperties>()
            .GetFirstChild<Tag>() != null && s
            .GetFirstChild<SdtProperties>()
            .GetFirstChild<Tag>().Val.Value.Equals("ContentFunctionalLimitations"));

            if (sdtRuns.Count() > 0)
            {
                foreach (var sdtRun in sdtRuns.ToList())
                {
                    var sdtContentRun = sdtRun
                        .GetFirstChild<SdtContentRun>();

                    foreach (var f in functLimitations)
                    {
                        RequestFunctionalLimitations resul = null;
                        if (list != null)
                            resul = list.FirstOrDefault(x => x.RefFunctionalLimitationTypeId == f.FunctionalLimitationTypeId);

                        var check = resul != null;

                        var sdt1 = GenerateSdtRunWithSdtCheckBox(check);
                        sdtContentRun.AppendChild<SdtRun>(sdt1);

                        var run0 = GenerateRun(" ");
                        sdtContentRun.AppendChild<Run>(run0);

                        // resul is only dereferenced when check is true, which is exactly when it
                        // is not null.
                        var run1 = GenerateRun(check ? f.FunctionalLimitationTypeName + ": " + resul.RFSDescription : f.FunctionalLimitationTypeName);
                        sdtContentRun.AppendChild<Run>(run1);

                        var run2 = new Run(new Break());
                        sdtContentRun.AppendChild<Run>(run2);
                    }
                }
            }
            mainPart.Document.Save();
        }

        /// <summary>
        /// Lists every demand type with a checkbox and a line break. A ticked entry's name is
        /// followed by a colon, while an unticked one shows the bare name.
        /// </summary>
        private void ContentDemandTypes(MainDocumentPart mainPart, IEnumerable<DemandTypes> demandTypes, List<RequestDemands> list)
        {
            IEnumerable<SdtRun> sdtRuns = mainPart.Document.Body.Descendants<SdtRun>().Where(s => s
            .GetFirstChild<SdtProperties>()
            .GetFirstChild<Tag>() != null && s
            .GetFirstChild<SdtProperties>()
            .GetFirstChild<Tag>().Val.Value.Equals("ContentDemandTypes"));

            if (sdtRuns.Count() > 0)
            {
                foreach (var sdtRun in sdtRuns.ToList())
                {
                    var sdtContentRun = sdtRun
                        .GetFirstChild<SdtContentRun>();

                    foreach (var d in demandTypes)
                    {
                        RequestDemands resul = null;
                        if (list != null)
                            resul = list.FirstOrDefault(x => x.RefDemandTypeId == d.DemandTypeId);

                        var check = resul != null;

                        var sdt1 = GenerateSdtRunWithSdtCheckBox(check);
                        sdtContentRun.AppendChild<SdtRun>(sdt1);

                        var run0 = GenerateRun(" ");
                        sdtContentRun.AppendChild<Run>(run0);

                        var run1 = GenerateRun(check ? d.DemandTypeName + ":" : d.DemandTypeName);
                        sdtContentRun.AppendChild<Run>(run1);

                        var run2 = new Run(new Break());
                        sdtContentRun.AppendChild<Run>(run2);
                    }
                }
            }
            mainPart.Document.Save();
        }

        /// <summary>
        /// Writes value into the first run with text of every control tagged with search and empties
        /// the other runs, so a placeholder that spans several runs shows the value once.
        /// </summary>
        private void ContentReplace(MainDocumentPart mainPart, string search, string value)
        {
            IEnumerable<SdtRun> sdtRuns = mainPart.Document.Body.Descendants<SdtRun>().Where(s => s
            .GetFirstChild<SdtProperties>()
            .GetFirstChild<Tag>() != null && s
            .GetFirstChild<SdtProperties>()
            .GetFirstChild<Tag>().Val.Value.Equals(search));

            if (sdtRuns.Count() > 0)
            {
                foreach (var sdtRun in sdtRuns.ToList())
                {
                    string runValue = value;
                    // A run without a Text child makes the assignment throw. The catch swallows
                    // this and leaves runValue unchanged, so the value moves on to the next run
                    // that has text. For example, runs "[", "Sol", "Date]" become value, "" and
                    // "". If no run has text, the value is not written.
                    foreach (Run run in sdtRun.GetFirstChild<SdtContentRun>().Descendants<Run>())
                    {
                        try
                        {
                            var text = run.GetFirstChild<Text>();
                            text.Text = runValue;
                            runValue = "";
                        }
                        catch
                        { }
                    }

                }
            }
            mainPart.Document.Save();
        }

        /// <summary>
        /// For each run of every control tagged "Expe", loads the recipient through the field
        /// context and creates a Records object. The run text is not changed. Any exception is
        /// swallowed, and the part is saved.
        /// </summary>
        private void ContentRecord(MainDocumentPart mainPart, Guid ReccipientId)
        {
            IEnumerable<SdtRun> sdtRuns = mainPart.Document.Body.Descendants<SdtRun>().Where(s => s
            .GetFirstChild<SdtProperties>()
            .GetFirstChild<Tag>() != null && s
            .GetFirstChild<SdtProperties>()
            .GetFirstChild<Tag>().Val.Value.Equals("Expe"));

            if (sdtRuns.Count() > 0)
            {
                foreach (var sdtRun in sdtRuns.ToList())
                {
                    foreach (Run run in sdtRun.GetFirstChild<SdtContentRun>().Descendants<Run>())
                    {
                        try
                        {
                            RecipientsRepository recRepo = new RecipientsRepository(context);
                            Recipients rec = new Recipients();
                            rec = recRepo.GetRecipient(ReccipientId);

                            RecordsRepository reccorRepo = new RecordsRepository(context);
                            Records rec_exp = new Records();
                        }
                        catch
                        { }
                    }

                }
            }
            mainPart.Document.Save();
        }

        /// <summary>
        /// For controls tagged "SolDem", looks up the request's demand and its demand type through
        /// the field context, once per run. It writes that type's name into every run that has
        /// text, not only the first one.
        /// </summary>
        private void ContentRequestDemand(MainDocumentPart mainPart, Guid RequestId)
        {
            IEnumerable<SdtRun> sdtRuns = mainPart.Document.Body.Descendants<SdtRun>().Where(s => s
            .GetFirstChild<SdtProperties>()
            .GetFirstChild<Tag>() != null && s
            .GetFirstChild<SdtProperties>()
            .GetFirstChild<Tag>().Val.Value.Equals("SolDem"));

            if (sdtRuns.Count() > 0)
            {
                foreach (var sdtRun in sdtRuns.ToList())
                {
                    foreach (Run run in sdtRun.GetFirstChild<SdtContentRun>().Descendants<Run>())
                    {
                        try
                        {
                            RequestDemandRepository reqDemRepo = new RequestDemandRepository(context);
                            RequestDemands dem = new RequestDemands();
                            dem = reqDemRepo.GetRequestDemand(RequestId);

                            DemandTypesRepository demRepo = new DemandTypesRepository(context);
                            DemandTypes dtype = new DemandTypes();
                            // If no demand or no matching type is found, the null dereference is
                            // caught and that run keeps its text.
                            dtype = demRepo.GetAllItems().FirstOrDefault(d => d.DemandTypeId == dem.RefDemandTypeId);
                            var text = run.GetFirstChild<Text>();
                            text.Text = dtype.DemandTypeName;
                        }
                        catch
                        { }
                    }
                }
            }
            mainPart.Document.Save();
        }

        /// <summary>
        /// For controls tagged "SolObs", sets every run that has text to the request's comments, or
        /// to "No definido" when they are null or empty. The request is loaded again through the
        /// field context for each run.
        /// </summary>
        private void ContentRequestComments(MainDocumentPart mainPart, Guid RequestId)
        {
            IEnumerable<SdtRun> sdtRuns = mainPart.Document.Body.Descendants<SdtRun>().Where(s => s
            .GetFirstChild<SdtProperties>()
            .GetFirstChild<Tag>() != null && s
            .GetFirstChild<SdtProperties>()
            .GetFirstChild<Tag>().Val.Value.Equals("SolObs"));

            if (sdtRuns.Count() > 0)
            {
                foreach (var sdtRun in sdtRuns.ToList())
                {
                    foreach (Run run in sdtRun.GetFirstChild<SdtContentRun>().Descendants<Run>())
                    {
                        try
                        {
                            // A run without a Text child throws at the assignment below, and the
                            // catch skips that run.
                            var text = run.GetFirstChild<Text>();

                            RequestsRepository repo = new RequestsRepository(context);
                            Requests request = new Requests();
                            request = repo.GetRequest(RequestId);

                            text.Text = string.IsNullOrEmpty(request.RequestComments) ? "No definido" : request.RequestComments;
                        }
                        catch
                        { }
                    }

                }
            }
            mainPart.Document.Save();
        }
    }
}
