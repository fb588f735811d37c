/*
 * Supports XBRL filing: renders a tooltip for a tagged value as an HTML table, pushes grid edits
 * into the shared mapping collection, switches dependent tags between compulsory and optional,
 * parses validator response files into result lists, and converts consolidation members between
 * enum and text. SetMapping hands a grid cell's value to the mapping setters on
 * DXD.COLLECTIONS.XBRLMappingCollection. CheckCascadingMandatoryTags changes items of the caller's
 * tag dictionary in place. ReadResponseCSV picks its parsing mode from the file name and logs
 * failures instead of throwing. The string overload of ConsolidationMember goes through the enum
 * overload.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.UI;
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Views;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.FileIO;

#endregion

namespace DormeVik.ToolClasses
{
  public partial class XBRLTools
  {
    /// <summary>
    /// Writes nothing for a null or empty Value. Otherwise it writes a 256px div of class
    /// tooltiptext holding a full-width table with these rows: optional consolidation member,
    /// label, value, period, units for monetary items, and entity. HtmlTextWriter applies the
    /// attributes and styles queued before RenderBeginTag to that next tag, so each Add call must
    /// come before its tag.
    /// </summary>
    static void CreateToolTip(XBRLToolTipClass toolTipClass)
    {
      if (!string.IsNullOrEmpty(toolTipClass.Value))
      {
        toolTipClass.HtmlWriter.AddStyleAttribute(HtmlTextWriterStyle.Width, "256px");
        toolTipClass.HtmlWriter.AddAttribute(HtmlTextWriterAttribute.Class, "tooltiptext");
        toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Div);
        toolTipClass.HtmlWriter.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
        toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Table);
        // Only the two known consolidation members get a heading row; any other value adds none.
        if (toolTipClass.Consolidation)
        {
          switch (toolTipClass.ConsolidationMember)
          {
            case EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER:
              toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Tr);
              toolTipClass.HtmlWriter.AddAttribute(HtmlTextWriterAttribute.Colspan, "2");
              toolTipClass.HtmlWriter.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "center");
              toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Td);
              toolTipClass.HtmlWriter.Write("Consolidated Member");
              toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
              toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
              break;
            case EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.SEPARATE_MEMBER:
              toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Tr);
              toolTipClass.HtmlWriter.AddAttribute(HtmlTextWriterAttribute.Colspan, "2");
              toolTipClass.HtmlWriter.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "center");
              toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Td);
              toolTipClass.HtmlWriter.Write("Separate Member");
              toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
              toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
              break;
          }
        }
        toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Tr);
        toolTipClass.HtmlWriter.AddAttribute(HtmlTextWriterAttribute.Colspan, "2");
        toolTipClass.HtmlWriter.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "center");
        toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Td);
        toolTipClass.HtmlWriter.Write(toolTipClass.Label);
        toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
        toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
        toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Tr);
        toolTipClass.HtmlWriter.AddStyleAttribute(HtmlTextWriterStyle.Width, "64px");
        toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Td);
        toolTipClass.HtmlWriter.Write("Value");
        toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
        toolTipClass.HtmlWriter.AddAttribute(HtmlTextWriterAttribute.Class, "rightAlign");
        toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Td);
        // Values longer than 36 characters are cut: a 40-character value shows its first 36
        // characters plus "...", while one of exactly 36 shows whole.
        int maximumValueLength = 36;
        if (toolTipClass.Value.Length > maximumValueLength)
        {
          toolTipClass.HtmlWriter.Write(toolTipClass.Value.Substring(0, maximumValueLength) + "...");
        }
        else
        {
          toolTipClass.HtmlWriter.Write(toolTipClass.Value);
        }
        toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
        toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
        toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Tr);
        toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Td);
        toolTipClass.HtmlWriter.Write("Period");
        toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
        toolTipClass.HtmlWriter.AddAttribute(HtmlTextWriterAttribute.Class, "rightAlign");
        toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Td);
        // A null or empty PeriodType becomes "duration" and any other is lowercased; the result is
        // written back to the caller's object, not just used locally.
        toolTipClass.PeriodType = string.IsNullOrEmpty(toolTipClass.PeriodType) ? "duration" : toolTipClass.PeriodType.ToLower();
        // Duration shows the start to the end date and instant shows only the start date, both as
        // yyyy-MM-dd; any other period type leaves the cell empty.
        switch (toolTipClass.PeriodType)
        {
          case "duration":
            toolTipClass.HtmlWriter.Write(toolTipClass.YearStartDate.ToString("yyyy-MM-dd") + " to " + toolTipClass.YearEndDate.ToString("yyyy-MM-dd"));
            break;
          case "instant":
            toolTipClass.HtmlWriter.Write(toolTipClass.YearStartDate.ToString("yyyy-MM-dd"));
            break;
        }
        toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
        toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
        // Compared case-sensitively; matching items get a fixed "iso4217:ZAR" unit row whatever
        // the value.
        if (toolTipClass.ItemType == "monetaryItemType")
        {
          toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Tr);
          toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Td);
          toolTipClass.HtmlWriter.Write("Units");
          toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
          toolTipClass.HtmlWriter.AddAttribute(HtmlTextWriterAttribute.Class, "rightAlign");
          toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Td);
          toolTipClass.HtmlWriter.Write("iso4217:ZAR");
          toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
          toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
        }
        toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Tr);
        toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Td);
        toolTipClass.HtmlWriter.Write("Entity");
        toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
        toolTipClass.HtmlWriter.AddAttribute(HtmlTextWriterAttribute.Class, "rightAlign");
        toolTipClass.HtmlWriter.RenderBeginTag(HtmlTextWriterTag.Td);
        toolTipClass.HtmlWriter.Write(toolTipClass.LegalEntityIdentifier);
        toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
        toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
        // These two end tags close the table and then the outer div opened at the start.
        toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
        toolTipClass.HtmlWriter.RenderEndTagWithLineFeed();
      }
    }

    /// <summary>
    /// A XBRL Mapping Item was selected, so load the values
    /// </summary>
    public static void SetMapping(Dictionary<string, XBRLTagItem> tagsDictionary, Dictionary<string, string> currentValuesDictionary, XBRLTagItem xbrlTagItem, UltraGridRow row, string consolidationMember, string column)
    {
      var xbrlMappings = DXD.COLLECTIONS.XBRLMappingCollection.Items
        .Where(x => x.ConsolidationMember.Equals(consolidationMember) && x.Prefix.Equals(xbrlTagItem.Prefix) && x.Tag.Equals(xbrlTagItem.Tag)).ToList();
      // Only the ExplicitValue and FootNote columns act; edits in any other column are ignored.
      switch (column)
      {
        case "ExplicitValue":
        {
          // Null-conditional ToString gives null for a null cell value, and that null or empty
          // value is still passed to SetExplicitMapping.
          var explicitValue = row.Cells["ExplicitValue"].Value?.ToString();
          var hasUpdated = XBRLTools.SetExplicitMapping(tagsDictionary, DXD.COLLECTIONS.XBRLMappingCollection, currentValuesDictionary, xbrlTagItem.Prefix, xbrlTagItem.Tag, consolidationMember, explicitValue);
          // A non-empty value ticks Selected; emptying the cell never unticks it here.
          if (!string.IsNullOrEmpty(explicitValue))
            row.Cells["Selected"].Value = true;
          if (hasUpdated)
          {
            // Re-runs InitializeRow for the grid's rows, only when SetExplicitMapping returns
            // true.
            row.Band.Layout.Grid.Rows.Refresh(RefreshRow.FireInitializeRow);
          }

          break;
        }
        case "FootNote":
        {
          var footNote = row.Cells["FootNote"].Value?.ToString();
          // Selected is ticked before the footnote is stored, while the explicit branch stores
          // first; both tick only for non-empty text.
          if (!string.IsNullOrEmpty(footNote))
            row.Cells["Selected"].Value = true;
          XBRLTools.SetFootNoteMapping(DXD.COLLECTIONS.XBRLMappingCollection, xbrlTagItem.Prefix, xbrlTagItem.Tag, consolidationMember, footNote);
          break;
        }
      }
    }

    /// <summary>
    /// Toggles Compulsory on dependent tags from the answer to one trigger tag. The trigger is
    /// matched without a prefix, while dependents are looked up by their prefixed cipc-ca keys.
    /// Absent keys are skipped, and an unparseable value returns with every flag unchanged.
    /// </summary>
    public static void CheckCascadingMandatoryTags(Dictionary<string, XBRLTagItem> tagsDictionary, string tag, string value)
    {
      switch (tag)
      {
        case "AnnualFinancialStatementsAudited":
          // bool.TryParse ignores case and surrounding whitespace: "True" makes both auditor tags
          // compulsory, "false" makes them optional, and "yes" changes nothing.
          if (string.IsNullOrEmpty(value) || !bool.TryParse(value, out var isAudited)) return;
          if (tagsDictionary.TryGetValue("cipc-ca:NameOfAuditor", out var item))
            item.Compulsory = isAudited;
          if (tagsDictionary.TryGetValue("cipc-ca:DateOfAuditOfAnnualFinancialStatements", out item))
            item.Compulsory = isAudited;
          break;
        case "AnnualFinancialStatementsIndependentlyCompiledAndReportedOn":
          if (string.IsNullOrEmpty(value) || !bool.TryParse(value, out var isCompiled)) return;
          if (tagsDictionary.TryGetValue("cipc-ca:NameOfIndependentReviewer", out item))
            item.Compulsory = isCompiled;
          if (tagsDictionary.TryGetValue("cipc-ca:BusinessAddressOfIndependentReviewer", out item))
            item.Compulsory = isCompiled;
          if (tagsDictionary.TryGetValue("cipc-ca:DateOfIndependentReviewOfAnnualFinancialStatement", out item))
            item.Compulsory = isCompiled;
          if (tagsDictionary.TryGetValue("cipc-ca:DateOfIndependentReviewersApprovalOfAnnualFinancialStatements", out item))
            item.Compulsory = isCompiled;
          break;
        case "PublicInterestScore":
          // The test is strictly above 500: a score of 500 leaves the explanatory disclosure
          // optional, while 501 makes it compulsory. A non-integer such as "500.5" changes
          // nothing.
          if (!int.TryParse(value, out var score)) return;
          if (tagsDictionary.TryGetValue("cipc-ca:DisclosureOfSocialAndEthicsCommitteeExplanatory", out var disclosureOfSocialAndEthicsCommitteeExplanatory))
            disclosureOfSocialAndEthicsCommitteeExplanatory.Compulsory = score > 500;
          break;
      }
    }

    /// <summary>
    /// Reads the XBRL response from CSV
    /// </summary>
    /// <param name="filepath">The filepath.</param>
    /// <returns></returns>
    public static List<XBRLValidationClass> ReadResponseCSV(string filepath)
    {
      // Results accumulate here and are returned even when parsing stops early, so callers get an
      // empty or partial list rather than an exception.
      List<XBRLValidationClass> validationResults = new List<XBRLValidationClass>();
      try
      {
        FileInfo fileInfo = new FileInfo(filepath);
        // TrimEnd drops trailing characters found anywhere in the extension, not the extension as
        // a unit. For "FormulaOut.csv" the set is . c s v, trimming stops at t, and the
        // upper-cased result is FORMULAOUT.
        string extensionString = fileInfo.Name.TrimEnd(fileInfo.Extension.ToArray()).ToUpper();
        string type = String.Empty;
        // A name outside these six leaves type empty, so no inner case matches and every row is
        // read but ignored.
        switch (extensionString)
        {
          case "XBRL":
          case "IXBRL":
          case "SCHEMA":
          case "IXBRL_SCHEMA":
            type = "XBRL";
            break;
          case "FORMULA":
          case "FORMULAOUT":
            type = "FORMULA";
            break;
        }

        // Fields are split on the two-character sequence ##, not on commas.
        using (TextFieldParser parser = new TextFieldParser(filepath))
        {
          // Declared outside the loop because a formula block spans rows: a Header row starts a
          // result, detail rows fill it, and a Footer row adds it to the list.
          XBRLValidationClass response = new XBRLValidationClass();
          parser.TextFieldType = FieldType.Delimited;
          parser.SetDelimiters("##");
          while (!parser.EndOfData)
          {
            // A row that throws, such as a Header with fewer than eight fields, is logged and
            // skipped while reading continues.
            try
            {
              string[] currentRow = parser.ReadFields();
              switch (type)
              {
                case "FORMULA":
                {
                  if (currentRow.Length > 1)
                  {
                    if (string.Equals(currentRow[0], "Header", StringComparison.CurrentCultureIgnoreCase))
                    {
                      response = new XBRLValidationClass
                      {
                        Formula = currentRow[4],
                        ErrorType = currentRow[6].ToTitleCase(),
                        FileName = currentRow[7],
                        Type = type.ToTitleCase()
                      };
                      // Keeps only the text after the last slash: "a/b/c.xml" becomes "c.xml".
                      if (response.FileName.Contains("/"))
                        response.FileName = response.FileName.Substring(
                          response.FileName.LastIndexOf("/") + 1);
                    }
                    else
                    {
                      if (string.Equals(currentRow[0], "Footer", StringComparison.CurrentCultureIgnoreCase))
                      {
                        // When HasErrorDetails is false the Footer adds nothing; this break leaves
                        // the switch, not the loop.
                        if (!response.HasErrorDetails) break;
                        // FormulaResult holds the last detail row's outcome, since each row
                        // overwrites it.
                        if (response.FormulaResult)
                        {
                          response.ErrorType = "Validated";

                          try
                          {
                            if (response.VariablesList.Count > 0)
                            {
                              response.VariablesList.Sort();
                              // After sorting, only the first variable is examined. For
                              // "v1[12345;x" the start is 0 + 3 and the length is 8 - 3, giving
                              // "12345".
                              if (response.VariablesList[0]
                                .StartsWith("v1") && response.VariablesList[0].Contains(";"))
                              {
                                response.Message =
                                  response.VariablesList[0].Substring(
                                    response.VariablesList[0].IndexOf("v1[") + 3,
                                    response.VariablesList[0].IndexOf(";") - 3);
                              }
                            }
                          }
                          catch (Exception ex)
                          {
                            // A failure here is logged and the response is still added below.
                            ex.Log();
                          }
                        }

                        validationResults.Add(response);
                      }
                      else
                      {
                        // Each detail row marks the block as having details and overwrites
                        // FormulaResult; a field 1 that fails bool.TryParse counts as false.
                        response.HasErrorDetails = true;
                        if (currentRow.Length >= 2)
                        {
                          bool.TryParse(currentRow[1], out bool formulaResult);
                          response.FormulaResult = formulaResult;
                        }

                        if (!response.FormulaResult)
                        {
                          // Strips the markers "en:", "WARNING:" and "ERROR:" wherever they occur;
                          // a later failing row overwrites an earlier message.
                          response.Message = currentRow[2].Replace("en:", string.Empty)
                            .Replace("WARNING:", string.Empty).Replace("ERROR:", string.Empty);
                        }

                        // Fields 3 to 8, where present, are appended, so one row adds up to six
                        // variables and they accumulate across the block.
                        if (currentRow.Length >= 4)
                          response.VariablesList.Add(currentRow[3]);
                        if (currentRow.Length >= 5)
                          response.VariablesList.Add(currentRow[4]);
                        if (currentRow.Length >= 6)
                          response.VariablesList.Add(currentRow[5]);
                        if (currentRow.Length >= 7)
                          response.VariablesList.Add(currentRow[6]);
                        if (currentRow.Length >= 8)
                          response.VariablesList.Add(currentRow[7]);
                        if (currentRow.Length >= 9)
                          response.VariablesList.Add(currentRow[8]);
                      }
                    }
                  }

                  break;
                }
                case "XBRL":
                {
                  // XBRL rows need at least six fields and each becomes its own result; shorter
                  // rows are skipped.
                  if (currentRow.Length >= 6)
                  {
                    response = new XBRLValidationClass();
                    // Severity is read from field 1, ignoring case: w is Warning, e is Error, and
                    // anything else is Other.
                    if (string.Equals(currentRow[1], "w", StringComparison.CurrentCultureIgnoreCase))
                    {
                      response.ErrorType = "Warning";
                    }
                    else if (string.Equals(currentRow[1], "e", StringComparison.CurrentCultureIgnoreCase))
                    {
                      response.ErrorType = "Error";
                    }
                    else
                    {
                      response.ErrorType = "Other";
                    }

                    response.FileName = currentRow[4];
                    if (response.FileName.Contains("/"))
                      response.FileName = response.FileName.Substring(response.FileName.LastIndexOf("/") + 1);
                    response.Message = currentRow[5];
                    response.Type = type;
                    validationResults.Add(response);
                  }

                  break;
                }
              }
            }
            catch (Exception ex)
            {
              ex.Log();
            }
          }
        }
      }
      catch (Exception ex)
      {
        // Errors opening or reading the file land here; they are logged and the list collected so
        // far is returned.
        ex.Log();
      }

      return validationResults;
    }

    /// <summary>
    /// Only the exact, case-sensitive text "SeparateMember" maps to the separate member. Null,
    /// "separatemember" or any other text becomes ConsolidatedMember after the round trip through
    /// the enum overload.
    /// </summary>
    public static string ConsolidationMember(string consolidationMember)
    {
      return XBRLTools.ConsolidationMember(consolidationMember == "SeparateMember" ? EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.SEPARATE_MEMBER : EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER);
    }

    public static string ConsolidationMember(EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES consolidationMember)
    {
      return consolidationMember == EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.SEPARATE_MEMBER ? "SeparateMember" : "ConsolidatedMember";
    }
  }
}
