/*
 * Holds the state for building XBRL output from a preview: string-keyed tag maps, CSS classes and
 * styles, HtmlAgilityPack nodes and a resources document, validations, relationships, and company,
 * currency and period details. The constructor creates every collection empty and sets default
 * text and dates. Three declaration flags read a true or false answer from mapped tags reached
 * through PreviewClass.XBRLClass. Two of them fall back to SpreadsheetGear worksheet visibility,
 * read while holding the workbook set's lock. Disclosure and Prefix both switch on DisclosureType
 * between the SME and full IFRS forms.
 */
using HtmlAgilityPack;
using SpreadsheetGear;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TalraLor.Classes.Preview
{
    public class XBRLClass
    {
        /// <summary>
        /// The back-reference the declaration getters use to reach the workbook and mapped tags; it
        /// must be set before those getters run.
        /// </summary>
        public PreviewClass PreviewClass { get; set; }

        /// <summary>
        /// Collections with private setters are created only by the constructor; callers change
        /// their contents, not the references.
        /// </summary>
        public List<XBRLValidationClass> Validations { get; private set; }

        public Dictionary<string, XBRLMappedTagClass> AddedTags { get; private set; }

        public Dictionary<string, List<XBRLMappedTagClass>> CellTags { get; private set; }

        public Dictionary<string, List<string>> ConsolidatedMemberMultipleTagsDictionary { get; set; }

        public Dictionary<string, string> CountryCodesDictionary { get; set; }

        public Dictionary<string, string> CssClasses { get; set; }

        public Dictionary<string, string> CssStyles { get; set; }

        public string Company { get; set; }

        public Dictionary<string, XBRLMappedTagClass> CompulsoryTags { get; set; }

        public string CurrencyRounding { get; set; }

        public string CurrencySymbol { get; set; }

        public string DefaultFileName { get; set; }

        public string DisclosureType { get; set; }

        public Dictionary<string, XBRLMappedTagClass> EndRowTags { get; private set; }

        public Dictionary<string, XBRLMappedTagClass> ExplicitTags { get; private set; }
        
        public bool IsConsolidation { get; set; }

        public bool ManagementAccounts { get; set; }

        public Dictionary<string, List<XBRLMappedTagClass>> MappedTags { get; set; }

        public string RegistrationNumber { get; set; }

        public List<XBRLRelationshipClass> Relationships { get; set; }

        public HtmlNode HeaderNode { get; set; }

        public HtmlNode RelationshipsNode { get; set; }

        public List<string> Resources { get; private set; }

        public HtmlNode ResourcesNode { get; set; }

        public HtmlDocument ResourcesDocument { get; set; }

        public Dictionary<string, List<string>> SeparateMemberMultipleTagsDictionary { get; set; }

        public Dictionary<string, XBRLMappedTagClass> StartRowTags { get; private set; }

        public string XhtmlDocumentPath { get; set; }

        public bool DeclarationOfAuditorsReportPresence
        {
            get
            {
                bool declarationOfAuditorsReportPresence = false;

                // Looks up the exact key through PreviewClass.XBRLClass rather than this
                // instance's MappedTags. A found key needs a non-empty list whose first tag has a
                // non-null ExplicitValue, or First() or ToLower() throws; the match ignores case.
                if (PreviewClass.XBRLClass.MappedTags.TryGetValue("ConsolidatedMember_cipc-ca:DeclarationOfAuditorsReportPresence_0", out List<XBRLMappedTagClass> declarationOfAuditorsReportPresenceMappedTags))
                {
                    declarationOfAuditorsReportPresence = declarationOfAuditorsReportPresenceMappedTags.First().ExplicitValue.ToLower() == "true";
                }
                else
                {
                    // With no mapped tag, the result is true only for an existing Auditor sheet
                    // that is Visible, so Hidden and VeryHidden count as absent; both reads sit
                    // inside the workbook set lock.
                    PreviewClass.Workbook.WorkbookSet.GetLock();

                    declarationOfAuditorsReportPresence = PreviewClass.Workbook.Worksheets["Auditor"] != null && PreviewClass.Workbook.Worksheets["Auditor"].Visible == SheetVisibility.Visible;

                    PreviewClass.Workbook.WorkbookSet.ReleaseLock();
                }

                return declarationOfAuditorsReportPresence;
            }
        }

        public bool DeclarationOfDirectorsReportPresence
        {
            get
            {
                bool declarationOfDirectorsReportPresence = false;

                if (PreviewClass.XBRLClass.MappedTags.TryGetValue("ConsolidatedMember_cipc-ca:DeclarationOfDirectorsReportPresence_0", out List<XBRLMappedTagClass> declarationOfDirectorsReportPresenceMappedTags))
                {
                    declarationOfDirectorsReportPresence = declarationOfDirectorsReportPresenceMappedTags.First().ExplicitValue.ToLower() == "true";
                }
                else
                {
                    // Either a visible Directors sheet or a visible Members sheet gives true, both
                    // checked under one lock; Directors missing and Members visible gives true,
                    // both hidden gives false.
                    PreviewClass.Workbook.WorkbookSet.GetLock();

                    if (PreviewClass.Workbook.Worksheets["Directors"] != null && PreviewClass.Workbook.Worksheets["Directors"].Visible == SheetVisibility.Visible)
                    {
                        declarationOfDirectorsReportPresence = true;
                    }

                    if (PreviewClass.Workbook.Worksheets["Members"] != null && PreviewClass.Workbook.Worksheets["Members"].Visible == SheetVisibility.Visible)
                    {
                        declarationOfDirectorsReportPresence = true;
                    }

                    PreviewClass.Workbook.WorkbookSet.ReleaseLock();
                }

                return declarationOfDirectorsReportPresence;
            }
        }

        public bool DeclarationOfSignatureByAuthorisedDirector
        {
            get
            {
                // This flag has no workbook fallback: a missing key or any value other than true,
                // ignoring case, returns false.
                if (PreviewClass.XBRLClass.MappedTags.TryGetValue("ConsolidatedMember_cipc-ca:DeclarationOfSignatureByAuthorisedDirector_0", out List<XBRLMappedTagClass> declarationOfSignatureByAuthorisedDirectorMappedTags) && declarationOfSignatureByAuthorisedDirectorMappedTags.First().ExplicitValue.ToLower() == "true")
                {
                    return true;
                }

                return false;
            }
        }

        public Enums.XBRL_DISCLOSURES Disclosure
        {
            // Equals here is ordinal and case-sensitive, so only the exact text IFRS for SME
            // selects IFRS_SMES. DisclosureType is not set by the constructor, so reading this
            // before a caller sets it throws.
            get { return DisclosureType.Equals("IFRS for SME") ? Enums.XBRL_DISCLOSURES.IFRS_SMES : Enums.XBRL_DISCLOSURES.IFRS_FULL; }
        }

        public string CountryOfIncorporation { get; set; }

        public DateTime YearEndDate { get; set; }

        public DateTime YearStartDate { get; set; }

        public DateTime PriorYearEndDate { get; set; }

        public DateTime PriorYearStartDate { get; set; }

        public string Prefix
        {
            // Uses the same test as Disclosure, so the prefix and disclosure always agree for a
            // given DisclosureType.
            get { return DisclosureType.Equals("IFRS for SME") ? "ifrs-smes" : "ifrs-full"; }
        }

        public Dictionary<string, XBRLMappedTagClass> WorksheetTags { get; private set; }

        public string SoftwareName { get; set; }

        public string SoftwareVersion { get; set; }

        public bool HasPriorTags { get; set; }

        /// <summary>
        /// The private-set collections must be created here, as nothing else can assign them.
        /// CountryCodesDictionary, DisclosureType, RegistrationNumber, XhtmlDocumentPath and the
        /// three HtmlNode properties stay null until callers set them.
        /// </summary>
        public XBRLClass(PreviewClass previewClass)
        {
            this.PreviewClass = previewClass;

            AddedTags = new Dictionary<string, XBRLMappedTagClass>();

            CellTags = new Dictionary<string, List<XBRLMappedTagClass>>();

            Company = string.Empty;

            CompulsoryTags = new Dictionary<string, XBRLMappedTagClass>();

            ConsolidatedMemberMultipleTagsDictionary = new Dictionary<string, List<string>>();

            CountryOfIncorporation = "South Africa";

            CssClasses = new Dictionary<string, string>();

            CssStyles = new Dictionary<string, string>();
            
            CurrencyRounding = "Decimals";

            CurrencySymbol = "ZAR";

            DefaultFileName = string.Empty;

            EndRowTags = new Dictionary<string, XBRLMappedTagClass>();

            ExplicitTags = new Dictionary<string, XBRLMappedTagClass>();

            ManagementAccounts = false;

            MappedTags = new Dictionary<string, List<XBRLMappedTagClass>>();

            Relationships = new List<XBRLRelationshipClass>();

            Resources = new List<string>();

            ResourcesDocument = new HtmlDocument();

            SeparateMemberMultipleTagsDictionary = new Dictionary<string, List<string>>();

            SoftwareName = "Jalravia";

            SoftwareVersion = string.Empty;

            StartRowTags = new Dictionary<string, XBRLMappedTagClass>();

            Validations = new List<XBRLValidationClass>();

            WorksheetTags = new Dictionary<string, XBRLMappedTagClass>();

            // Each period date starts at the local time of construction from DateTime.Now until
            // callers assign the periods.
            YearStartDate = DateTime.Now;

            YearEndDate = DateTime.Now;

            PriorYearStartDate = DateTime.Now;

            PriorYearEndDate = DateTime.Now;

        }
    }
}
