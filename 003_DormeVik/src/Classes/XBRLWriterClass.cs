/*
 * Holds the shared state of an XBRL output run: header and body HTML writers keyed by name,
 * taxonomy tags, mappings, collected tag values, relationships, validations and report flags. The
 * constructor creates most collections, but TagsDictionary, MappingDictionary and
 * MappedToDictionary start null and must be assigned by the caller. SetMultipleMatchTags reads
 * MappedToDictionary and TagsDictionary and rebuilds the two multiple-match dictionaries from
 * scratch. It should therefore run after both are filled, and calling it again discards earlier
 * results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using DranoVex.Views;
using XBRLRelationshipClass = TalraLor.Classes.XBRLRelationshipClass;

namespace DormeVik.Classes
{
    public class XBRLWriterClass
    {
        public Dictionary<string, string> HeaderHTMLDictionary { get; set; }
        public Dictionary<string, HtmlTextWriter> BodyHTMLWritersDictionary { get; set; }
        public Dictionary<string, XBRLTagItem> TagsDictionary { get; set; }
        public Dictionary<string, List<XBRLMappingItem>> MappingDictionary { get; set; }
        /// <summary>
        /// SetMultipleMatchTags counts tags across all of these lists together, so a tag repeated
        /// under two different keys still counts as a multiple match.
        /// </summary>
        public Dictionary<string, List<XBRLMappingClass>> MappedToDictionary { get; set; }
        public Dictionary<string, List<string>> TagValuesDictionary { get; set; }
        public List<string> AFSInstanceTags { get; set; }
        public List<string> HiddenInstanceTags { get; set; }
        public Dictionary<string, XBRLTagItem> ActiveBlockTags { get; set; }
        public Dictionary<string, string> HiddenResources { get; set; }
        public List<XBRLRelationshipClass> AFSRelationships { get; set; }
        public List<XBRLRelationshipClass> AnnexureRelationships { get; set; }
        public List<LabeledValueClass> Validations { get; set; }

        //Dictionary to store the values for tags with more then once occurance for the consolidated member
        public Dictionary<string, List<string>> ConsolidatedMemberMultipleMatchTagsDictionary { get; set; }
        //Dictionary to store the values for tags with more then once occurance for the separate member
        public Dictionary<string, List<string>> SeparateMemberMultipleMatchTagsDictionary { get; set; }

        public bool DeclarationOfAuditorsReportPresence { get; set; }
        public bool DeclarationOfDirectorsReportPresence { get; set; }


        public bool DeclarationOfSignatureByAuthorisedDirector { get; set; }

        public bool Draft { get; set; }
        public bool PreviewComplete { get; set; }
        public string CurrencySymbol { get; set; }

        public EnumsClass.XBRL_DISCLOSURE_TYPES DisclosureType { get; set; }

        public XBRLWriterClass()
        {
            HeaderHTMLDictionary = new Dictionary<string, string>();
            BodyHTMLWritersDictionary = new Dictionary<string, HtmlTextWriter>();
            // IFRS_FULL is the disclosure type unless a caller sets another.
            DisclosureType = EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_FULL;
            TagValuesDictionary = new Dictionary<string, List<string>>();
            AFSInstanceTags = new List<string>();
            HiddenInstanceTags = new List<string>();
            HiddenResources = new Dictionary<string, string>();
            AFSRelationships = new List<XBRLRelationshipClass>();
            AnnexureRelationships = new List<XBRLRelationshipClass>();
            Validations = new List<LabeledValueClass>();
            ActiveBlockTags = new Dictionary<string, XBRLTagItem>();

            ConsolidatedMemberMultipleMatchTagsDictionary = new Dictionary<string, List<string>>();
            SeparateMemberMultipleMatchTagsDictionary = new Dictionary<string, List<string>>();
        }

        ///<summary>
        ///Assess multiple matches to Taxonomy tags and store results in dictionaries.
        ///Stores Tag/Values for Consolidation or Separate Financial Statements. 
        ///</summary>
        public void SetMultipleMatchTags()
        {
            //Clear any existing values
            ConsolidatedMemberMultipleMatchTagsDictionary = new Dictionary<string, List<string>>();
            SeparateMemberMultipleMatchTagsDictionary = new Dictionary<string, List<string>>();
            // These local lists record the first sighting of each tag per member and last only for
            // this call.
            List<string> consolidatedList = new List<string>();
            List<string> separateList = new List<string>();

            // With no mapped-to data, both multiple-match dictionaries stay empty after the reset
            // above.
            if (MappedToDictionary != null)
            {               
                foreach (KeyValuePair<string, List<XBRLMappingClass>> mappedToKeyValuePair in MappedToDictionary)
                {
                    //Split the mapped line by also the members
                    foreach (XBRLMappingClass mappedTo in mappedToKeyValuePair.Value)
                    {
                        // Only CONSOLIDATED_MEMBER and SEPARATE_MEMBER are handled, and any other
                        // member is skipped; the two members are counted separately, so one tag
                        // mapped once under each is not a multiple match.
                        switch (mappedTo.ConsolidationMember)
                        {
                            // A second or later sighting of a tag under this member flags it only
                            // if TagsDictionary holds the tag with Type exactly
                            // "monetaryItemType", so TagsDictionary must be non-null once a tag
                            // repeats. For example, tag A mapped as consolidated on three lines
                            // gives a single key A with an empty list, while a repeated
                            // non-monetary tag is not added. This method only creates the keys and
                            // never fills their lists.
                            case EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER:
                                //Check Consolidated Dictionary for any existing entries
                                if (!consolidatedList.Contains(mappedTo.Tag))
                                {
                                    // The first sighting is only recorded, not flagged.
                                    consolidatedList.Add(mappedTo.Tag);
                                }
                                else
                                {
                                    //Check if tag is monetary
                                    if (TagsDictionary.ContainsKey(mappedTo.Tag) && TagsDictionary[mappedTo.Tag].Type == "monetaryItemType")
                                    {
                                       //Check all tags that were added already                             
                                        if (!ConsolidatedMemberMultipleMatchTagsDictionary.ContainsKey(mappedTo.Tag))
                                        {
                                            //Add tag as it occurs for the first time
                                            ConsolidatedMemberMultipleMatchTagsDictionary.Add(mappedTo.Tag, new List<string>());
                                        }
                                    }                                    
                                }
                                break;
                            // The same rules as the consolidated case apply, writing to
                            // SeparateMemberMultipleMatchTagsDictionary.
                            case EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.SEPARATE_MEMBER:
                                //Check Separate Dictionary for any existing entries
                                if (!separateList.Contains(mappedTo.Tag))
                                {
                                    separateList.Add(mappedTo.Tag);
                                }
                                else
                                {
                                    //Check if tag is monetary
                                    if (TagsDictionary.ContainsKey(mappedTo.Tag) && TagsDictionary[mappedTo.Tag].Type == "monetaryItemType")
                                    {
                                        //Check all tags that were added already
                                        if (!SeparateMemberMultipleMatchTagsDictionary.ContainsKey(mappedTo.Tag))
                                        {
                                            //Add tag as it occurs for the first time
                                            SeparateMemberMultipleMatchTagsDictionary.Add(mappedTo.Tag, new List<string>());
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
            }
        }
    }
}
