/*
 * Turns report sections and worksheet rows into an HTML document that carries XBRL-tagged content,
 * and reads taxonomy schemas into lookup dictionaries. Detail rows are appended to per-worksheet
 * writers held in the XBRL writer's BodyHTMLWritersDictionary. Header and footer sections are
 * instead returned as strings, and footers leave page-number placeholder tokens built from the
 * worksheet key and a page index. ExportXBRL reads those body writers, so rows must be rendered
 * before it runs. It writes the InitExport output, copies each worksheet's HTML with its
 * placeholders replaced, appends ExportAdditionalXBRL, closes the page and saves the file.
 * LoadTaxonomy walks a schema, follows its linkbase references and fills the tag, linkbase, label
 * and mandatory-tag dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.Preview;
using DranoVex.Structures;
using DranoVex.Views;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Newtonsoft.Json;
using SpreadsheetGear;
using System.Xml;
using static DormeVik.Classes.EnumsClass;

namespace DormeVik.ToolClasses
{
    public partial class XBRLTools
    {
        /// <summary>
        /// Builds the whole export in memory and writes it to filePath in one call at the end. When
        /// filePath is null or empty nothing is done, and no writer state is touched either.
        /// </summary>
        public static void ExportXBRL(XBRLWriterClass xbrlWriter, CompanySettingsClass companySettings, string title, string filePath, string appendixName, 
            bool consolidation, Dictionary<string, PagesClass> documentPagesDictionary, string pageNumberFormat, int totalIndexedPagesInReport)
        {

            if (!string.IsNullOrEmpty(filePath))
            {
                // These lists start empty for each export because they are cleared before any
                // content is written. Collections not cleared here, such as the body writers and
                // AFSInstanceTags, keep whatever earlier rendering put in them.
                xbrlWriter.PreviewComplete = true;
                xbrlWriter.AnnexureRelationships.Clear();
                xbrlWriter.HiddenInstanceTags.Clear();
                xbrlWriter.Validations.Clear();

                // Everything is written into a StringWriter first. An exception thrown before the
                // delete below therefore leaves any existing file at filePath as it was.
                var htmlWriter = new System.Web.UI.HtmlTextWriter(new StringWriter());
                htmlWriter.Write(InitExport(xbrlWriter));

                // When no page dictionary is given, no worksheet body is written at all: the
                // output holds only the InitExport text, the additional XBRL and the closing tags.
                if (documentPagesDictionary != null)
                {
                    // Each entry's InnerWriter holds the HTML rendered for one worksheet key. The
                    // entries are written in the dictionary's enumeration order.
                    foreach (var htmlPageWriter in xbrlWriter.BodyHTMLWritersDictionary)
                    {
                        var pageContent = htmlPageWriter.Value.InnerWriter.ToString();

                        try
                        {
                            // A placeholder has the form "{{" + key + index + "}}", where the
                            // index counts this worksheet's pages from 1. This matches the footer
                            // token built in RenderSectionControlsToXBRL when it is given the same
                            // page index.
                            if (documentPagesDictionary.TryGetValue(htmlPageWriter.Key, out var pagesClass))
                            {
                                // For example, with key "Notes", StartPageNumber 5 and three
                                // pages, the tokens {{Notes1}}, {{Notes2}} and {{Notes3}} become
                                // the formatted forms of 5, 6 and 7. GetPageNumberFormatted also
                                // receives the report's total indexed page count.
                                if (pagesClass.StartPageNumber > 0)
                                {
                                    var pageNumber = pagesClass.StartPageNumber;
                                    var pageCount = 1;

                                    foreach (Page page in pagesClass.Pages)
                                    {
                                        pageContent = pageContent.Replace("{{" + htmlPageWriter.Key + pageCount + "}}", PreviewTools.GetPageNumberFormatted(pageNumberFormat, pageNumber, totalIndexedPagesInReport));
                                        pageNumber++;
                                        pageCount++;
                                    }
                                }
                                else
                                {
                                    // When StartPageNumber is zero or negative the worksheet is
                                    // unnumbered: each of its page tokens is replaced with an
                                    // empty string.
                                    var pageCount = 1;
                                    foreach (Page page in pagesClass.Pages)
                                    {
                                        pageContent = pageContent.Replace("{{" + htmlPageWriter.Key + pageCount + "}}", string.Empty);
                                        pageCount++;
                                    }
                                }
                            }
                            else
                            {
                                // A worksheet with no entry in the page dictionary only has its
                                // first-page token blanked. Tokens with an index of 2 or higher
                                // are left in the text.
                                pageContent = pageContent.Replace("{{" + htmlPageWriter.Key + "1}}", string.Empty);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure while replacing tokens is logged and not rethrown. The
                            // content as it stood at that point, with any replacements already
                            // made, is still written below.
                            ex.Log();
                        }

                        htmlWriter.Write(pageContent);
                    }
                }

                // The additional XBRL content follows every worksheet body. It is built from the
                // writer's DisclosureType, the consolidation flag and the appendix name.
                htmlWriter.Write(ExportAdditionalXBRL(xbrlWriter, companySettings, xbrlWriter.DisclosureType, consolidation, appendixName));

                // The closing tags are written as literal text, not through RenderEndTag.
                htmlWriter.Write($@"    </div>");
                htmlWriter.Write($@"</body>");
                htmlWriter.Write($@"</html>");

                var fileInfo = new FileInfo(filePath);
                if (fileInfo.Exists)
                    fileInfo.Delete();

                // Every {{title}} token in the assembled text is replaced with the title,
                // including any token inside the InitExport output. This happens after the page
                // tokens have been resolved.
                File.WriteAllText(filePath, htmlWriter.InnerWriter.ToString().Replace("{{title}}", title));
            }
        }

        /// <summary>
        /// Returns the HTML for a PageHeader or PageFooter section. The section is matched by its
        /// full runtime type name, so any other type, including a subclass, matches no case and
        /// gives an empty string.
        /// </summary>
        internal static string RenderSectionControlsToXBRL(PreviewOptionsClass previewOptions, CompanySettingsClass companySettings, WorksheetClass worksheetClass,
            Section section, bool landscape, int pageNumber = 0)
        {
            System.Web.UI.HtmlTextWriter htmlWriter = new System.Web.UI.HtmlTextWriter(new StringWriter());

            switch (section.GetType().ToString())
            {
                case "GrapeCity.ActiveReports.SectionReportModel.PageHeader":
                    // Attributes and styles added to an HtmlTextWriter are queued and attach to
                    // the next begin tag. That is why each Add call comes just before the element
                    // it is meant for.
                    htmlWriter.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, $"page-header page-content {(landscape ? "landscape" : "portrait")}");
                    htmlWriter.RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "page-header");

                    htmlWriter.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Display, "table-row");
                    htmlWriter.RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "table-row");

                    // lastTextBoxTop holds the Top of the previous textbox and is used to detect a
                    // new line. itemCount counts visible controls of every type. imageHeight holds
                    // the height of the last picture, which empty rows then use up.
                    float lastTextBoxTop = 0;
                    int itemCount = 0;
                    double imageHeight = 0;
                    foreach (ARControl control in section.Controls)
                    {
                        if (!control.Visible)
                            continue;
                        // The count rises before the type checks, so a Picture with no image,
                        // skipped below, still counts as an item.
                        itemCount++;

                        switch (control.GetType().ToString())
                        {
                            case "GrapeCity.ActiveReports.SectionReportModel.Picture":

                                var imageControl = control as GrapeCity.ActiveReports.SectionReportModel.Picture;
                                if (imageControl.Image == null)
                                    continue;

                                // Header images are written without a row container (addTR is
                                // false) and are offset by the control's Left.
                                RenderImage(htmlWriter, imageControl.Image, control.Left, false, landscape);
                                imageHeight = control.Height;
                                break;
                            case "GrapeCity.ActiveReports.SectionReportModel.Label":
                                #region Label
                                var label = control as GrapeCity.ActiveReports.SectionReportModel.Label;

                                // Labels float left with zero margin, and their Text is written
                                // unchanged into the div.
                                htmlWriter.AddStyleAttribute("float", "left");
                                htmlWriter.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.MarginLeft, "0px");
                                htmlWriter.RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "section label");

                                htmlWriter.Write(label.Text);

                                htmlWriter.RenderEndTagWithLineFeed("section label");
                                #endregion
                                break;

                            case "GrapeCity.ActiveReports.SectionReportModel.TextBox":

                                #region TextBox
                                var textBox = control as GrapeCity.ActiveReports.SectionReportModel.TextBox;

                                // A textbox lower than the previous one starts a new line: an
                                // element is closed, then a flex div and an empty inner div are
                                // opened. The test only applies after a textbox with a positive
                                // Top has been seen, because lastTextBoxTop starts at 0. Pictures
                                // and labels do not change it.
                                if (lastTextBoxTop > 0)
                                {
                                    if (textBox.Top > lastTextBoxTop)
                                    {
                                        htmlWriter.RenderEndTagWithLineFeed("section textbox");

                                        //<div> At the start of the new line
                                        htmlWriter.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Display, "flex");
                                        htmlWriter.RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "section textbox");

                                        htmlWriter.RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "section textbox 2");

                                        htmlWriter.RenderEndTagWithLineFeed("section texbox 2");
                                    }
                                }
                                lastTextBoxTop = textBox.Top;

                                // When the Tag is not a CellClass, an empty div is written in
                                // place of content.
                                var cell = textBox.Tag as CellClass;
                                if (cell != null)
                                {
                                    if (cell.RowClass != null && cell.RowClass.EmptyRow)
                                    {
                                        // Empty rows next to a picture use up its height before
                                        // any spacer is written. For example, a picture of height
                                        // 0.5 followed by empty rows of 0.25 leaves 0.25 after the
                                        // first row, so no spacer, and 0 after the second, which
                                        // writes one 16px spacer.
                                        if (imageHeight > 0)
                                        {
                                            imageHeight -= control.Height;
                                        }

                                        // Once imageHeight has gone below zero it is no longer
                                        // reduced, and no spacer is written for later empty rows.
                                        if (imageHeight == 0)
                                        {
                                            htmlWriter.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Height, "16px");
                                            htmlWriter.RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "section textbox 3");
                                            htmlWriter.RenderEndTagWithLineFeed("section textbox 3");
                                        }
                                    }
                                    else
                                    {
                                        // Widths are multiplied by 99.5 to get pixels. For
                                        // example, a width of 2 gives "199px".
                                        double scale = 99.5;
                                        htmlWriter.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Width, (textBox.Width * scale).ToString() + "px");

                                        // A double bottom line on the cell adds the bottomBorder
                                        // class to the item's div.
                                        if (cell.BottomLineStyle == LineStyle.Double)
                                        {
                                            htmlWriter.AddAttribute("class", "bottomBorder");
                                        }

                                        htmlWriter.RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "section textbox 4");

                                        // The font size is the cell's size times the worksheet
                                        // zoom; for example, 10 at zoom 1.2 gives 12. The leading
                                        // plus sign leaves the value unchanged.
                                        AddStyleAttributes(htmlWriter, textBox.Font.Bold, +(cell.FontSize * worksheetClass.Zoom), cell.HorizontalAlign, textBox.ForeColor);
                                        // Header cells are always written with the consolidated
                                        // member and no mapping class, so no header value gets a
                                        // tag from the mapping list.
                                        AddElement(previewOptions.XBRLWriter, companySettings, htmlWriter, previewOptions.Consolidation,
                                            XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, cell.Content, false, null);

                                        htmlWriter.RenderEndTagWithLineFeed("section texbox 4"); //Text item inside the detail
                                    }
                                }
                                else
                                {
                                    //<div> auto inserted by report designer
                                    htmlWriter.RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "section empty");
                                    htmlWriter.RenderEndTagWithLineFeed("section empty");
                                }
                                #endregion

                                break;
                        }
                    }
                    // When the section has no visible control, an empty div is written so the row
                    // still has content.
                    if (itemCount == 0)
                    {
                        //<div> auto inserted by report designer
                        htmlWriter.RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "section visible 0");
                        htmlWriter.RenderEndTagWithLineFeed("section visible 0");
                    }

                    // Closes the row and the header container opened at the start of this case.
                    htmlWriter.RenderEndTagWithLineFeed("div"); //</div> Row that the visible items are within
                    htmlWriter.RenderEndTagWithLineFeed("header"); //</header> Boundaries of all the detail controls
                    break;
                case "GrapeCity.ActiveReports.SectionReportModel.PageFooter":
                    htmlWriter.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, $"page-footer page-content {(landscape ? "landscape" : "portrait")}");
                    htmlWriter.RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "page footer");
                    // The horizontal rule is written ahead of the footer text only when
                    // FooterLineVisible is set.
                    if (previewOptions.FooterLineVisible)
                        htmlWriter.WriteLine("<hr/>");

                    // The footer has three slots. Position values must match "Left", "Center" or
                    // "Right" exactly, and any other value leaves that text out of the footer.
                    string leftText = string.Empty;
                    string centerText = string.Empty;
                    string rightText = string.Empty;

                    string printedOnText = "Printed on " + DateTime.Now.ToString("dd MMM yyyy");
                    // The date is placed before the page number, so when both choose the same slot
                    // the page number overwrites the date.
                    switch (previewOptions.DatePrintedPosition)
                    {
                        case "Left":
                            leftText = printedOnText;
                            break;
                        case "Center":
                            centerText = printedOnText;
                            break;
                        case "Right":
                            rightText = printedOnText;
                            break;
                    }

                    // The token combines the worksheet name and pageNumber; for example, "Notes"
                    // and 3 give "{{Notes3}}", which ExportXBRL later replaces. With the default
                    // pageNumber of 0 the token is "{{Notes0}}", and ExportXBRL's 1-based page
                    // count never replaces it.
                    string pageNumberText = "{{" + worksheetClass.Worksheet + pageNumber + "}}";
                    switch (previewOptions.PageNumberPosition)
                    {
                        case "Left":
                            leftText = pageNumberText;
                            break;
                        case "Center":
                            centerText = pageNumberText;
                            break;
                        case "Right":
                            rightText = pageNumberText;
                            break;
                    }

                    // A flex row of three columns at 33%, 34% and 33% holds the left, centre and
                    // right texts.
                    htmlWriter.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Display, "flex");
                    htmlWriter.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.FontSize, "14px");
                    htmlWriter.RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "footer");

                    //Left Group
                    htmlWriter.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Width, "33%");
                    htmlWriter.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.TextAlign, "left");
                    htmlWriter.RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "footer left");
                    htmlWriter.Write(leftText);
                    htmlWriter.RenderEndTagWithLineFeed("footer left");
                    //Center Group
                    htmlWriter.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Width, "34%");
                    htmlWriter.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.TextAlign, "center");
                    htmlWriter.RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "footer center");
                    htmlWriter.Write(centerText);
                    htmlWriter.RenderEndTagWithLineFeed("footer center");
                    //Right Group
                    htmlWriter.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Width, "33%");
                    htmlWriter.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.TextAlign, "right");
                    htmlWriter.RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "footer right");
                    htmlWriter.Write(rightText);
                    htmlWriter.RenderEndTagWithLineFeed("footer right");

                    htmlWriter.RenderEndTagWithLineFeed("footer");
                    htmlWriter.RenderEndTagWithLineFeed("page footer");

                    break;
            }
            // The buffered HTML is returned and not written to any body writer. The caller decides
            // where it goes.
            return htmlWriter.InnerWriter.ToString();
        }

        /// <summary>
        /// Appends one report row to the body writer for worksheetClass.Worksheet, which must
        /// already exist in BodyHTMLWritersDictionary. Any exception, including a missing key, is
        /// swallowed by the catch. Tags already written for the row stay in the writer.
        /// </summary>
        internal static void RenderDetailControlsToXBRL(XBRLWriterClass xbrlWriter, CompanySettingsClass companySettings, bool consolidation,
            WorksheetClass worksheetClass, Section section, bool landscape, RowClass rowClass, List<XBRLMappingClass> mappingClassList)
        {
            try
            {
                //The best representation for empty rows is a HTML element that is full width, is white vertical space that can grow.
                if (rowClass.EmptyRow)
                {
                    // An empty row becomes a flex div with the empty-row class and a single space
                    // as content. The method then returns without looking at the section's
                    // controls.
                    xbrlWriter.BodyHTMLWritersDictionary[worksheetClass.Worksheet].AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Display, "flex");
                    xbrlWriter.BodyHTMLWritersDictionary[worksheetClass.Worksheet].AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, $"page-content {(landscape ? "landscape" : "portrait")} empty-row");
                    xbrlWriter.BodyHTMLWritersDictionary[worksheetClass.Worksheet].RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "detail");

                    xbrlWriter.BodyHTMLWritersDictionary[worksheetClass.Worksheet].Write(" ");

                    xbrlWriter.BodyHTMLWritersDictionary[worksheetClass.Worksheet].RenderEndTagWithLineFeed("detail");
                    return;
                }

                // Only visible TextBox controls are counted. Pictures and labels alone count as no
                // content here.
                int displayedControlCount = 0;
                foreach (ARControl control in section.Controls)
                {
                    if (control.Visible && control.GetType().ToString() == "GrapeCity.ActiveReports.SectionReportModel.TextBox")
                    {
                        displayedControlCount++;
                    }
                }

                // When the row has no visible textbox, each cell image is written in its own
                // container at the cell's ImageLeft. When no cell has an image, a 16px empty row
                // is written instead. Either way the detail content div is never opened.
                if (displayedControlCount == 0)
                {
                    //Render out the imageFile as a placeholder
                    bool imageRendered = false;
                    foreach (var cell in rowClass.Cells)
                    {
                        if (cell.Value.Image != null)
                        {
                            RenderImage(xbrlWriter.BodyHTMLWritersDictionary[worksheetClass.Worksheet], cell.Value.Image, cell.Value.ImageLeft, true, landscape);
                            imageRendered = true;
                        }
                    }

                    if (!imageRendered)
                    {
                        RenderEmptyRow(xbrlWriter.BodyHTMLWritersDictionary[worksheetClass.Worksheet], landscape);
                    }

                    return;
                }

                xbrlWriter.BodyHTMLWritersDictionary[worksheetClass.Worksheet].AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Display, "flex");
                xbrlWriter.BodyHTMLWritersDictionary[worksheetClass.Worksheet].AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, $"page-content {(landscape ? "landscape" : "portrait")}");
                xbrlWriter.BodyHTMLWritersDictionary[worksheetClass.Worksheet].RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "detail content");

                // lastition holds the right edge (Left + Width) of the previous visible control.
                // It is updated for every visible control, even ones that write nothing, so each
                // margin is the gap from that edge.
                float lastition = 0;
                foreach (ARControl control in section.Controls)
                {
                    if (!control.Visible)
                        continue;

                    switch (control.GetType().ToString())
                    {
                        case "GrapeCity.ActiveReports.SectionReportModel.TextBox":
                            var textBox = control as GrapeCity.ActiveReports.SectionReportModel.TextBox;
                            // A textbox whose Tag is null or not a CellClass writes nothing, but
                            // its position still moves lastition.
                            if (textBox.Tag != null)
                            {
                                CellClass cellClass = textBox.Tag as CellClass;
                                if (cellClass != null)
                                {
                                    XBRLMappingClass xbrlMappingClass = null;
                                    // Gets the FULL mappings that match this cell's column or
                                    // named range. How many match decides whether the cell is
                                    // tagged directly or only collected.
                                    var encapsulatedMappingClassesList = GetFullMappingClassesForCell(mappingClassList, cellClass.NamedRange, cellClass.ColumnIndex);

                                    //1. Segregate these fullMappingClasses based on the XBRLType and the XBRLTagsList
                                    if (encapsulatedMappingClassesList.Count == 1)
                                    {
                                        // With exactly one match, the dictionary is chosen by the
                                        // mapping's consolidation member. If that tag already has
                                        // a multiple-match list, the content is appended to it and
                                        // xbrlMappingClass stays null. Otherwise the mapping is
                                        // used to tag this element.
                                        Dictionary<string, List<string>> multipleTags = xbrlWriter.ConsolidatedMemberMultipleMatchTagsDictionary;
                                        if (encapsulatedMappingClassesList[0].ConsolidationMember == XBRL_CONSOLIDATION_DIMENSION_TYPES.SEPARATE_MEMBER)
                                        {
                                            multipleTags = xbrlWriter.SeparateMemberMultipleMatchTagsDictionary;
                                        }

                                        if (multipleTags.ContainsKey(encapsulatedMappingClassesList[0].Tag))
                                        {
                                            multipleTags[encapsulatedMappingClassesList[0].Tag].Add(cellClass.Content);
                                        }
                                        else
                                        {
                                            xbrlMappingClass = encapsulatedMappingClassesList[0];
                                        }
                                    }
                                    else
                                    {
                                        // With no match or several matches, no mapping is used for
                                        // the element. For several matches, each tag gets a list
                                        // in the dictionary for its member, created on first use,
                                        // and the content is added to it. For example, tags A
                                        // (consolidated) and B (separate) add the content to both
                                        // dictionaries.
                                        foreach (XBRLMappingClass textBlockMappingClass in encapsulatedMappingClassesList)
                                        {
                                            Dictionary<string, List<string>> multipleTags = xbrlWriter.ConsolidatedMemberMultipleMatchTagsDictionary;
                                            if (textBlockMappingClass.ConsolidationMember == XBRL_CONSOLIDATION_DIMENSION_TYPES.SEPARATE_MEMBER)
                                            {
                                                multipleTags = xbrlWriter.SeparateMemberMultipleMatchTagsDictionary;
                                            }

                                            if (!multipleTags.ContainsKey(textBlockMappingClass.Tag))
                                            {
                                                multipleTags.Add(textBlockMappingClass.Tag, new List<string>());
                                            }
                                            multipleTags[textBlockMappingClass.Tag].Add(cellClass.Content);
                                        }
                                    }

                                    double scale = 99.5;
                                    // For example, with the previous right edge at 1.5, a textbox
                                    // at Left 2.0 and Width 3, the margin is 0.5 × 99.5 = 49.75px
                                    // and the width is 298.5px.
                                    var margin = ((textBox.Left - lastition) * scale);
                                    xbrlWriter.BodyHTMLWritersDictionary[worksheetClass.Worksheet].AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.MarginLeft, margin.ToString() + "px");
                                    xbrlWriter.BodyHTMLWritersDictionary[worksheetClass.Worksheet].AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Width, (textBox.Width * scale).ToString() + "px");

                                    if (cellClass.BottomLineStyle == LineStyle.Double)
                                    {
                                        xbrlWriter.BodyHTMLWritersDictionary[worksheetClass.Worksheet].AddAttribute("class", "bottomBorder");
                                    }

                                    xbrlWriter.BodyHTMLWritersDictionary[worksheetClass.Worksheet].RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "detail item");

                                    AddStyleAttributes(xbrlWriter.BodyHTMLWritersDictionary[worksheetClass.Worksheet], textBox.Font.Bold, 
                                        +(cellClass.FontSize * worksheetClass.Zoom), cellClass.HorizontalAlign, textBox.ForeColor);
                                    
                                    // The consolidation member comes from the mapping when one was
                                    // chosen, and otherwise defaults to the consolidated member.
                                    AddElement(xbrlWriter, companySettings, xbrlWriter.BodyHTMLWritersDictionary[worksheetClass.Worksheet], consolidation, 
                                        xbrlMappingClass != null ? xbrlMappingClass.ConsolidationMember : XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, 
                                        cellClass.Content, false, xbrlMappingClass);

                                    //Track the AFS tag
                                    if(xbrlMappingClass != null)
                                    {
                                        // A tag is recorded here only when a single mapping was
                                        // used directly. Cells whose content went to a
                                        // multiple-match list add nothing.
                                        xbrlWriter.AFSInstanceTags.Add(xbrlMappingClass.Tag);
                                    }

                                    xbrlWriter.BodyHTMLWritersDictionary[worksheetClass.Worksheet].RenderEndTagWithLineFeed("detail item"); //Text item inside the detail
                                }
                            }
                            break;
                    }
                    lastition = control.Left + control.Width;
                }

                // Closes the detail content div opened before the loop.
                xbrlWriter.BodyHTMLWritersDictionary[worksheetClass.Worksheet].RenderEndTagWithLineFeed("div tr"); //Row that the visible items are within
            }
            catch (Exception)
            {
                //Sometimes the section does not initialise correctly perhaps because we empty the collection before export and it persists
            }
        }

        /// <summary>
        /// Writes an empty div of fixed height with the page-content class. With the default height
        /// of 16 the style is "16px".
        /// </summary>
        public static void RenderEmptyRow(System.Web.UI.HtmlTextWriter htmlWriter, bool landscape = false, float height = 16)
        {
            htmlWriter.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Height, height.ToString() + "px");
            htmlWriter.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, $"page-content {(landscape ? "landscape" : "portrait")}");
            htmlWriter.RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "empty row 2");
            htmlWriter.RenderEndTagWithLineFeed("empty row 2");
        }

        /// <summary>
        /// Embeds the image as base64 in an img data URI, shifted by left pixels with relative
        /// positioning. When addTR is true the image div is wrapped in a page-content container, as
        /// detail rows need. Header rows pass false.
        /// </summary>
        private static void RenderImage(System.Web.UI.HtmlTextWriter htmlWriter, Image image, double left, bool addTR, bool landscape)
        {
            if (addTR)
            {
                htmlWriter.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Class, $"page-content {(landscape ? "landscape" : "portrait")}");
                htmlWriter.RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "image container");
            }

            htmlWriter.RenderBeginTagWithLineFeed(System.Web.UI.HtmlTextWriterTag.Div, "image");

            using (MemoryStream memoryStream = new MemoryStream())
            {
                // The image is saved in its own RawFormat into a memory stream, and the bytes are
                // encoded directly into the src attribute.
                image.Save(memoryStream, image.RawFormat);
                byte[] imgBytes = memoryStream.ToArray();

                System.Text.StringBuilder styleBuilder = new System.Text.StringBuilder();
                styleBuilder.Append("position:relative;");
                styleBuilder.Append("left:" + left.ToString() + "px;");

                htmlWriter.Write("<img alt=\"Image\" style=\"" + styleBuilder.ToString() + "\" src=\"" + "data:image/png;base64, " + Convert.ToBase64String(imgBytes) + "\"/>");
            }

            htmlWriter.RenderEndTagWithLineFeed("image"); //Image

            if (addTR)
            {
                htmlWriter.RenderEndTagWithLineFeed("image container"); //Row that the imageFile is within
            }
        }

        /// <summary>
        /// Returns the FULL mappings whose StartColumnIndex equals columnIndex or whose NamedRange
        /// equals namedRange, in list order. A null list gives an empty list. Both tests use plain
        /// equality, so a null namedRange matches mappings whose NamedRange is null.
        /// </summary>
        private static List<XBRLMappingClass> GetFullMappingClassesForCell(List<XBRLMappingClass> mappingClassList, string namedRange, int columnIndex)
        {
            List<XBRLMappingClass> mappingClasses = new List<XBRLMappingClass>();

            if (mappingClassList != null)
            {
                foreach (XBRLMappingClass mappingClass in mappingClassList)
                {
                    if (mappingClass.MapType == XBRL_MAP_TYPES.FULL)
                    {
                        if (mappingClass.StartColumnIndex == columnIndex || mappingClass.NamedRange == namedRange)
                        {
                            mappingClasses.Add(mappingClass);
                        }
                    }
                }
            };

            return mappingClasses;
        }

        /// <summary>
        /// Returns the first mapping, in list order, whose tag is in availableTagsDictionary and
        /// which opens a row. For a text block that is START or FULL; for a string item it is START
        /// only. Any other tag type is ignored, and null is returned when nothing matches or the
        /// list is null.
        /// </summary>
        public static XBRLMappingClass GetStartMappingClassForRow(Dictionary<string, XBRLTagItem> availableTagsDictionary, List<XBRLMappingClass> mappingClassList)
        {
            if (mappingClassList != null)
            {
                foreach (XBRLMappingClass mappingClass in mappingClassList)
                {
                    XBRLTagItem xbrlTagItem = null;
                    if (availableTagsDictionary.ContainsKey(mappingClass.Tag))
                    {
                        xbrlTagItem = availableTagsDictionary[mappingClass.Tag];
                    }

                    if (xbrlTagItem != null)
                    {
                        switch (xbrlTagItem.Type)
                        {
                            case "textBlockItemType":
                                XBRL_MAP_TYPES xbrlMapType = mappingClass.MapType;
                                if (xbrlMapType == XBRL_MAP_TYPES.START || xbrlMapType == XBRL_MAP_TYPES.FULL)
                                {
                                    return mappingClass;
                                }
                                break;
                            case "stringItemType":
                                if (mappingClass.MapType == XBRL_MAP_TYPES.START)
                                {
                                    return mappingClass;
                                }
                                break;
                        }
                    }
                }
            };

            return null;
        }

        /// <summary>
        /// Mirrors GetStartMappingClassForRow for the end of a row: FULL or END for text blocks,
        /// END only for string items. A FULL text-block mapping is therefore found as both the
        /// start and the end of the same row.
        /// </summary>
        public static XBRLMappingClass GetEndMappingClassForRow(Dictionary<string, XBRLTagItem> availableTagsDictionary, List<XBRLMappingClass> mappingClassList)
        {
            if (mappingClassList != null)
            {
                foreach (XBRLMappingClass mappingClass in mappingClassList)
                {
                    XBRLTagItem mappingClassXBRLTagItem = null;
                    if (availableTagsDictionary.ContainsKey(mappingClass.Tag))
                    {
                        mappingClassXBRLTagItem = availableTagsDictionary[mappingClass.Tag];
                    }

                    if (mappingClassXBRLTagItem != null)
                    {
                        switch (mappingClassXBRLTagItem.Type)
                        {
                            case "textBlockItemType":
                                XBRL_MAP_TYPES xbrlMapType = mappingClass.MapType;
                                if (xbrlMapType == XBRL_MAP_TYPES.FULL || xbrlMapType == XBRL_MAP_TYPES.END)
                                {
                                    return mappingClass;
                                }
                                break;
                            case "stringItemType":
                                if (mappingClass.MapType == XBRL_MAP_TYPES.END)
                                {
                                    return mappingClass;
                                }
                                break;
                        }
                    }
                }
            };

            return null;
        }

        /// <summary>
        /// Loads the schema at uri and reads the children of each top-level element. Annotation
        /// children lead to linkbase references, and element children go to ExtractXRBTagClass. Any
        /// exception is swallowed, so the dictionaries may be left partly filled.
        /// </summary>
        internal static void LoadTaxonomy(Dictionary<string, XBRLTagClass> tagsDictionary, Dictionary<string, XBRLTagLinkbaseClass> linkbaseClassDictionary,
            Dictionary<string, string> labelsDictionary, Dictionary<string, string> mandatoryTagsDictionary, string uri, bool includeMandatory)
        {
            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(uri);

                //<schema xmlns:iso4217 xmlns:link xmlns:name xmlns:si xmlns:six xmlns:six-be-cd xmlns:six-be-dic xmlns:six-cd xmlns:six-dic xmlns:teo xmlns:type
                foreach (var node1 in document.ChildNodes)
                {
                    if (node1 is XmlElement)
                    {
                        //<schema id xsi:schemaLocation targetNamespace
                        foreach (var node2 in (node1 as XmlElement).ChildNodes)
                        {
                            if (node2 is XmlElement)
                            {
                                XmlElement element = node2 as XmlElement;
                                switch (element.LocalName)
                                {
                                    case "annotation":
                                        //<annotation id
                                        foreach (var node3 in element.ChildNodes)
                                        {
                                            if (node3 is XmlElement)
                                            {
                                                //<appinfo xmlns:link
                                                foreach (var node4 in (node3 as XmlElement).ChildNodes)
                                                {
                                                    if (node4 is XmlElement)
                                                    {
                                                        //<linkbaseRef xlink:arcrole xlink:href xlink:type
                                                        XmlElement element5 = node4 as XmlElement;
                                                        // The href is looked up by the qualified name
                                                        // "xlink:href", so it is found only when the
                                                        // document uses that exact prefix.
                                                        if (element5.LocalName == "linkbaseRef" && element5.Attributes["xlink:href"] != null)
                                                        {
                                                            string link = element5.Attributes["xlink:href"].Value;
                                                            // Relative links resolve against the folder of uri.
                                                            // For example, ".../tax/schema.xsd" with
                                                            // "labels/lab.xml" gives ".../tax/labels/lab.xml".
                                                            // When uri contains no "/", LastIndexOf returns -1,
                                                            // so the link is used on its own.
                                                            string filePath = uri.Substring(0, uri.LastIndexOf("/") + 1) + link;

                                                            // The link's prefix chooses the reader, and formula
                                                            // links are read only when includeMandatory is true.
                                                            // The non-short-circuit & gives the same result here
                                                            // because both operands are plain booleans.
                                                            if (link.StartsWith("formula") & includeMandatory)
                                                            {
                                                                GetMandatory(mandatoryTagsDictionary, filePath);
                                                            }

                                                            if (link.StartsWith("linkbases"))
                                                            {
                                                                //<annotation><appinfo><linkbaseRef>
                                                                GetLinkbases(linkbaseClassDictionary, filePath);
                                                            }

                                                            if (link.StartsWith("labels"))
                                                            {
                                                                GetLabels(labelsDictionary, filePath);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        break;

                                    case "element":
                                        //<element id name nillable substitutionGroup type xbrli:periodType
                                        if (element.LocalName == "element")
                                        {
                                            ExtractXRBTagClass(tagsDictionary, element);
                                        }
                                        break;
                                }
                            }
                        };
                    }
                };
            }
            catch (Exception)
            {
            }
        }
    }
}
