/*
 * Builds an Inline XBRL XHTML preview with HtmlAgilityPack, as a set of HtmlNode extension methods
 * that share their state through XBRLClass. The root element gets its namespace prefixes, the head
 * gets a generated stylesheet, and a hidden ix:header block receives the references, the resources
 * and, later, the footnotes. Pages are stacks of page-top, row and page-bottom divs, and cells are
 * placed in them by absolute pixel offsets. A cell with one mapped tag becomes an ix:nonFraction,
 * ix:nonNumeric or ix:fraction element, with context, unit, scale, sign and nil worked out from
 * the tag type and the cell text; a cell with several tags only adds its text to the multiple-tag
 * dictionaries. AddAppendix runs after the cells: it turns those dictionaries, the unplaced and
 * compulsory tags and the footnote relationships into paginated appendix pages, using the header
 * nodes that AddHiddenNodeDefaults stored.
 */
using TalraLor.Classes.Preview;
using HtmlAgilityPack;
using PdfSharp;
using PdfSharp.Drawing;
using SpreadsheetGear;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;

namespace TalraLor.Classes.Extensions
{
    /// <summary>
    /// Stateless extension methods; all lasting results go into the HtmlAgilityPack tree and the
    /// XBRLClass passed in, which collects AddedTags, Validations, CssStyles, footnotes and the
    /// multiple-tag dictionaries across calls.
    /// </summary>
    public static class HtmlNodeExtensions
    {
        /// <summary>
        /// Creates the element through the owner document so it belongs to the same tree, and adds
        /// id and content only when they are non-empty. value goes to InnerHtml, which parses
        /// markup, so callers encode plain text first. Returns the new element, not the trailing
        /// newline node.
        /// </summary>
        internal static HtmlNode CreateChildNode(this HtmlNode htmlNode, string element, string id = null, string value = null)
        {
            HtmlNode newChild = htmlNode.OwnerDocument.CreateElement(element);

            if (!String.IsNullOrEmpty(id)) newChild.Attributes.Add("id", id);
            if (!String.IsNullOrEmpty(value)) newChild.InnerHtml = value;

            htmlNode.ChildNodes.Add(newChild);
            // A newline text node follows every created child, so the serialized XHTML puts each
            // element on its own line; code that counts ChildNodes will also see these text nodes.
            htmlNode.ChildNodes.Add(HtmlNode.CreateNode(Environment.NewLine));

            return newChild;
        }

        /// <summary>
        /// Declares on the root element every namespace prefix that the ix, link, xbrli, xlink and
        /// taxonomy names written elsewhere in this class depend on, plus xml:lang. A prefix used
        /// in an element or attribute name without a declaration here would make the output invalid
        /// XML.
        /// </summary>
        internal static void AddHtmlNodeDefaults(this HtmlNode htmlNode, XBRLClass xbrlClass)
        {
            htmlNode.Attributes.Add("xmlns", "http://www.w3.org/1999/xhtml");
            htmlNode.Attributes.Add("xmlns:ix", "http://www.xbrl.org/2013/inlineXBRL");
            htmlNode.Attributes.Add("xmlns:link", "http://www.xbrl.org/2003/linkbase");
            htmlNode.Attributes.Add("xmlns:xlink", "http://www.w3.org/1999/xlink");
            htmlNode.Attributes.Add("xmlns:xbrli", "http://www.xbrl.org/2003/instance");
            htmlNode.Attributes.Add("xmlns:ref", "http://www.xbrl.org/2006/ref");
            htmlNode.Attributes.Add("xmlns:xbrldi", "http://xbrl.org/2006/xbrldi");
            htmlNode.Attributes.Add("xmlns:nonnum", "http://www.xbrl.org/dtr/type/non-numeric");
            htmlNode.Attributes.Add("xmlns:num", "http://www.xbrl.org/dtr/type/numeric");
            htmlNode.Attributes.Add("xmlns:xbrldt", "http://xbrl.org/2005/xbrldt");
            htmlNode.Attributes.Add("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            htmlNode.Attributes.Add("xmlns:xl", "http://www.xbrl.org/2003/XLink");
            htmlNode.Attributes.Add("xmlns:iso4217", "http://www.xbrl.org/2003/iso4217");
            htmlNode.Attributes.Add("xmlns:negated", "http://www.xbrl.org/2009/role/negated");
            htmlNode.Attributes.Add("xmlns:ixt", "http://www.xbrl.org/inlineXBRL/transformation/2015-02-26");
            htmlNode.Attributes.Add("xmlns:xs", "http://www.w3.org/2001/XMLSchema");
            htmlNode.Attributes.Add("xmlns:cipc", "http://xbrl.cipc.co.za/taxonomy");
            htmlNode.Attributes.Add("xmlns:cipc-fdn", "http://xbrl.cipc.co.za/taxonomy/fdn");
            htmlNode.Attributes.Add("xmlns:rol_cipc_dim", "http://xbrl.cipc.co.za/taxonomy/role/dimensions");
            htmlNode.Attributes.Add("xmlns:rol_cipc_enum", "http://xbrl.cipc.co.za/taxonomy/role/enum");
            htmlNode.Attributes.Add("xmlns:cipc-ca", "http://xbrl.cipc.co.za/taxonomy/ca");
            htmlNode.Attributes.Add("xmlns:cipc-ca-enum", "http://xbrl.cipc.co.za/taxonomy/ca/enum");

            // Only the IFRS prefix that matches the report's Disclosure is declared. Any other
            // Disclosure value adds no ifrs prefix at all, so tags in that taxonomy could not be
            // resolved.
            switch (xbrlClass.Disclosure)
            {
                case Enums.XBRL_DISCLOSURES.IFRS_FULL: htmlNode.Attributes.Add("xmlns:ifrs-full", "http://xbrl.ifrs.org/taxonomy/2019-03-27/ifrs-full"); break;
                case Enums.XBRL_DISCLOSURES.IFRS_SMES: htmlNode.Attributes.Add("xmlns:ifrs-smes", "http://xbrl.ifrs.org/taxonomy/2019-03-27/ifrs-smes"); break;
            }

            htmlNode.Attributes.Add("xml:lang", "en");
        }

        /// <summary>
        /// Fills the head with a content-type meta, a title from DefaultFileName and one style
        /// element whose CSS is built in the StringBuilder. Entries in xbrlClass.CssStyles are
        /// written out as they stand at this call, so classes registered after it do not appear in
        /// this stylesheet.
        /// </summary>
        internal static void AddHeadNodeDefaults(this HtmlNode headNode, XBRLClass xbrlClass)
        {
            var metaNode = headNode.CreateChildNode("meta");
            metaNode.Attributes.Add("http-equiv", "Content-Type");
            metaNode.Attributes.Add("content", "text/xhtml+xml; charset=UTF-8");

            headNode.CreateChildNode("title", null, xbrlClass.DefaultFileName);

            StringBuilder sb = new StringBuilder();
            // The leading blank line makes the CSS start on its own line inside the style element.
            sb.AppendLine("");

            sb.AppendLine("body { font-family: Calibri,Candara,Segoe,Segoe UI, Optima, Arial, sans-serif; }");
            sb.AppendLine("body { background-color: #eee; }");
            sb.AppendLine("table { width: 100%; }");
            sb.AppendLine("hr { border-top: 0.5px solid #aaa; margin: 0px; }");

            // A page is split into a page-top, a run of page-content rows and a page-bottom. The
            // top has no bottom border, the bottom has no top border and the content rows have
            // side borders only, so together they draw one continuous framed sheet.
            sb.AppendLine(".page-top { margin-right: auto; margin-left: auto; margin-top: 24px; border: 1px solid #ccc; border-bottom: 0; background-color: #fff; padding: 8px 40px 8px 8px; display: flex; flex-direction: column; }");
            sb.AppendLine(".page-bottom { margin-right: auto; margin-left: auto; border: 1px solid #ccc; border-top: 0px; background-color: #fff; padding: 8px 40px 8px 8px; display: flex; flex-direction: column; }");

            sb.AppendLine(".page-content { flex: 1 0 auto; margin-right: auto; margin-left: auto; background-color: #fff; border: 1px solid #ccc; border-top: 0; border-bottom: 0; }");

            // Orientation classes only cap the width; ClassForOrientation supplies one of these
            // names to every page part, so rows and frames of the same orientation line up.
            sb.AppendLine(".portrait { max-width: 830px; }");
            sb.AppendLine(".landscape { max-width: 1130px; }");

            sb.AppendLine(".portrait { max-width: 830px; /*min-height: 1130px;*/ }");
            sb.AppendLine(".landscape { max-width: 1130px; /*min-height: 830px;*/ }");

            // Empty rows get a minimum height of 16px, so a row drawn with zero height, such as
            // each footer row, still takes up one line.
            sb.AppendLine(".empty-row { min-height: 16px; }");

            sb.AppendLine(".page { margin-right: auto; margin-left: auto; margin-top: 24px; border: 1px solid #ccc; background-color: #fff; padding: 8px 40px 8px 8px; display: flex; flex-direction: column; }");
            sb.AppendLine(".page-header { padding-left: 46px; padding-bottom: 16px; }");
            sb.AppendLine(".page-content { flex: 1 0 auto; }");
            sb.AppendLine(".page-footer { min-height: 32px; padding-right: 46px; padding-left: 46px; }");

            sb.AppendLine(".body: after, .clearfix: after, .container-fluid:after, .container: after, .dl-horizontal dd: after, .footer: after, .page.header:after, .page: after, .row: after { clear: both; }");
            sb.AppendLine(".body:after, .body: before, .clearfix: after, .clearfix: before, .container-fluid:after, .container-fluid:before, .container: after, .container: before, .dl-horizontal dd: after, .dl-horizontal dd: before, .footer: after, .footer: before, .page.header:after, .page.header:before, .page: after, .page: before, .row: after, .row: before { content: \" \"; display: table; }");
            sb.AppendLine("*, :after, :before { -moz-box-sizing: border-box; box-sizing: border-box; }");

            // Negative amounts are shown in parentheses by CSS alone: AddAttributes strips the
            // brackets or minus from the tagged text and adds negativeAmount to the containing
            // cell.
            sb.AppendLine(".negativeAmount::before { content: \"(\"; }");
            sb.AppendLine(".negativeAmount::after { content: \")\"; }");
            sb.AppendLine(".positiveAmount { }");

            // These classes hide content entirely; none of them is assigned in this file.
            sb.AppendLine(".block-tags { display:none; }");
            sb.AppendLine(".off-tb { display:none; }");
            sb.AppendLine(".missing-compulsory { display:none; }");

            // With DrawCellMarkers on, every tagged item gets a pink background; when it is off,
            // xbrl-item only sets the pointer cursor.
            string backColorCode = xbrlClass.PreviewClass.DrawCellMarkers ? "background-color: #FCC; " : string.Empty;

            sb.AppendLine(".xbrl-item { cursor: pointer; " + backColorCode + "}");

            sb.AppendLine(".tooltip { position: relative; }");
            // The tooltip text is hidden and transparent by default; only the hover rule added
            // under DrawCellMarkers makes it visible, so without markers no tooltip ever shows.
            sb.AppendLine(".tooltip .tooltiptext { font-size:12px; visibility:hidden; width:256px; background-color:#555; color:#fff; text-align:left; border-radius:6px; padding:8px; position:absolute; z-index:1; bottom:125%; left:50%; margin-left:-120px; opacity:0; transition:opacity 1s; }");
            sb.AppendLine(".tooltip .tooltiptext::after { content:\"\"; position:absolute; top:100%; left:50%; margin-left:-5px; border-width:5px; border-style:solid; border-color:#555 transparent transparent transparent; }");

            sb.AppendLine(".watermark { font-size: 12px; }");
            sb.AppendLine(".appendix-title { background-color: #eee; text-align: center !important; padding: 10px; }");

            // The hover rule and the large tpd-* tooltip stylesheet are emitted only when cell
            // markers are drawn, which keeps a plain preview's CSS small.
            if (xbrlClass.PreviewClass.DrawCellMarkers)
            {
                sb.AppendLine(".tooltip:hover .tooltiptext { visibility: visible; opacity: 1; }");
                sb.AppendLine(".tpd-content-relative,.tpd-title-relative{width:100%}.tpd-content,.tpd-title{font-size:11px;line-height:16px;color:#fff}.tpd-backgrounds,.tpd-stem{-webkit-transform-origin:0 0;left:0}.tpd-background-box,.tpd-close,.tpd-content-wrapper,.tpd-shift-stem,.tpd-stem,.tpd-stem-side,.tpd-title-wrapper{overflow:hidden}.tpd-tooltip{position:absolute;box-sizing:content-box}.tpd-tooltip [class^=tpd-]{box-sizing:inherit}.tpd-content,.tpd-spinner-spin,.tpd-title{box-sizing:border-box!important}.tpd-content-wrapper{position:absolute;top:0;left:0;float:left;width:100%;height:100%}.tpd-content,.tpd-content-relative,.tpd-content-relative-padder,.tpd-content-spacer,.tpd-title,.tpd-title-relative,.tpd-title-relative-padder,.tpd-title-wrapper{position:relative;float:left}.tpd-content{clear:both;padding:10px}.tpd-has-inner-close .tpd-content-relative .tpd-content{padding-right:0!important}.tpd-tooltip .tpd-content-no-padding{padding:0!important}.tpd-title-spacer{float:left}.tpd-title{padding:10px;font-weight:700;text-transform:uppercase}.tpd-background-box,.tpd-background-shadow,.tpd-backgrounds,.tpd-close,.tpd-frames,.tpd-skin{position:absolute;top:0}.tpd-has-title-close .tpd-title{padding-right:0!important}.tpd-close{right:0;width:28px;height:28px;cursor:pointer;color:#fff}.tpd-close-icon{float:left;font-family:Arial,Baskerville,monospace;font-weight:400;font-style:normal;text-decoration:none;width:28px;height:28px;font-size:28px;line-height:28px;text-align:center}.tpd-frames,.tpd-skin{left:0}.tpd-frames .tpd-frame{float:left;width:100%;height:100%;clear:both;display:none}.tpd-visible-frame-bottom .tpd-frame-bottom,.tpd-visible-frame-left .tpd-frame-left,.tpd-visible-frame-right .tpd-frame-right,.tpd-visible-frame-top .tpd-frame-top{display:block}.tpd-backgrounds{width:100%;height:100%;transform-origin:0 0}.tpd-background-shadow{left:0;width:100%;height:100%;background-color:transparent;pointer-events:none}.tpd-no-shadow .tpd-skin .tpd-background-shadow{box-shadow:none!important}.tpd-background-box{left:0;height:100%;width:100%}.tpd-no-stem .tpd-background-box,.tpd-no-stem .tpd-shift-stem{display:none}.tpd-no-stem .tpd-background-box-top{display:block}.tpd-background-loading,.tpd-is-loading .tpd-background,.tpd-is-loading .tpd-content-wrapper,.tpd-is-loading .tpd-title-wrapper{display:none}.tpd-background-box-shift,.tpd-background-box-shift-further{position:relative;float:left;width:100%;height:100%}.tpd-shift-stem,.tpd-shift-stem-side,.tpd-stem,.tpd-stem-point,.tpd-stem-spacer,.tpd-stem-triangle{position:absolute}.tpd-background{border-radius:10px;float:left;clear:both;background:0 0;-webkit-background-clip:padding-box;background-clip:padding-box;border-style:solid;border-width:1px;border-color:rgba(255,255,255,.1)}.tpd-no-radius .tpd-skin .tpd-frames .tpd-frame .tpd-backgrounds .tpd-background{border-radius:0}.tpd-background-content,.tpd-background-title{float:left;clear:both;width:100%;background-color:#282828}.tpd-background-border-hack{position:absolute;top:0;left:0;width:100%;height:100%;border-style:solid}.tpd-background-box-top{top:0}.tpd-background-box-bottom{bottom:0}.tpd-background-box-left{left:0}.tpd-background-box-right{right:0}.tpd-shift-stem{top:0;left:0}.tpd-frame-bottom .tpd-shift-stem-side,.tpd-frame-top .tpd-shift-stem-side{width:100%}.tpd-frame-left .tpd-shift-stem-side,.tpd-frame-right .tpd-shift-stem-side{height:100%}.tpd-stem{top:0;width:16px;height:8px;margin-left:3px;margin-top:2px;transform-origin:0 0}.tpd-tooltip .tpd-skin .tpd-frames .tpd-frame .tpd-shift-stem .tpd-stem-reset{margin:0!important}.tpd-stem-spacer{top:0;left:0;width:100%;height:100%}.tpd-stem-reset .tpd-stem-spacer{margin-top:0}.tpd-stem-point{width:100px;top:0;left:50%}.tpd-stem-downscale,.tpd-stem-transform{float:left;width:100%;height:100%;-webkit-transform-origin:0 0;transform-origin:0 0;position:relative}.tpd-stem-side{width:50%;height:100%;float:left;position:relative}.tpd-stem-side-inversed{-webkit-transform:scale(-1,1);transform:scale(-1,1)}.tpd-stem-triangle{width:0;height:0;border-bottom-style:solid;border-left-color:transparent;border-left-style:solid;top:0;left:0}.tpd-stem-border,.tpd-stem-border-corner{position:absolute;left:50%;border-right-style:solid;border-right-width:0;height:100%;top:0}.tpd-stem-border{width:20px;background-color:#fff;border-right-color:#fff}.tpd-stem *{z-index:0;zoom:1}.tpd-stem-border-center-offset,.tpd-stem-border-center-offset-inverse{float:left;position:relative;width:100%;height:100%;overflow:hidden}.tpd-stem-notransform{float:left;width:100%;height:100%;position:relative}.tpd-stem-notransform .tpd-stem-border{height:100%;position:relative;float:left;top:0;left:0;margin:0}.tpd-spinner,.tpd-stem-notransform .tpd-stem-border-center{position:absolute}.tpd-stem-notransform .tpd-stem-border-corner{background:#fff;border:0;top:auto;left:auto}.tpd-stem-notransform .tpd-stem-border-center,.tpd-stem-notransform .tpd-stem-triangle{height:0;border:0;left:50%}.tpd-stem-transform-left{-webkit-transform:rotate(-90deg) scale(-1,1);transform:rotate(-90deg) scale(-1,1)}.tpd-stem-transform-right{-webkit-transform:rotate(90deg) translate(0,-100%);transform:rotate(90deg) translate(0,-100%)}.tpd-stem-transform-bottom{-webkit-transform:scale(1,-1) translate(0,-100%);transform:scale(1,-1) translate(0,-100%)}.tpd-spinner{top:50%;left:50%;width:46px;height:36px}.tpd-spinner-spin{position:relative;float:left;margin:8px 0 0 13px;text-indent:-9999em;border-top:2px solid rgba(255,255,255,.2);border-right:2px solid rgba(255,255,255,.2);border-bottom:2px solid rgba(255,255,255,.2);border-left:2px solid #fff;-webkit-animation:tpd-spinner-animation 1.1s infinite linear;animation:tpd-spinner-animation 1.1s infinite linear}.tpd-spinner-spin,.tpd-spinner-spin:after{border-radius:50%;width:20px;height:20px}@-webkit-keyframes tpd-spinner-animation{0%{-webkit-transform:rotate(0);transform:rotate(0)}100%{-webkit-transform:rotate(360deg);transform:rotate(360deg)}}@keyframes tpd-spinner-animation{0%{-webkit-transform:rotate(0);transform:rotate(0)}100%{-webkit-transform:rotate(360deg);transform:rotate(360deg)}}.tpd-is-loading .tpd-background-loading{display:block}.tpd-tooltip-measuring{top:0;left:0;position:absolute;max-width:100%;width:100%}.tpd-tooltip-measuring .tpd-skin,.tpd-tooltip-measuring .tpd-spinner{display:none}.tpd-tooltip-measuring .tpd-content-wrapper,.tpd-tooltip-measuring .tpd-title-wrapper{display:block}.tpd-tooltip a,.tpd-tooltip a:hover{color:grey;text-decoration:underline}.tpd-tooltip a:hover{color:#6c6c6c}.tpd-size-x-small .tpd-content,.tpd-size-x-small .tpd-title{padding:7px 8px;font-size:10px;line-height:15px}.tpd-size-x-small .tpd-background{border-radius:5px}.tpd-size-x-small .tpd-stem{width:12px;height:6px;margin-left:4px;margin-top:2px}.tpd-size-x-small.tpd-no-radius .tpd-stem{margin-left:7px}.tpd-size-x-small .tpd-close{margin-bottom:1px}.tpd-size-x-small .tpd-spinner{width:35px;height:29px}.tpd-size-x-small .tpd-spinner-spin{margin:6px 0 0 9px}.tpd-size-x-small .tpd-spinner-spin,.tpd-size-x-small .tpd-spinner-spin:after{width:17px;height:17px}.tpd-size-small .tpd-content,.tpd-size-small .tpd-title{padding:8px;font-size:10px;line-height:16px}.tpd-size-small .tpd-background{border-radius:6px}.tpd-size-large .tpd-background,.tpd-size-medium .tpd-background{border-radius:8px}.tpd-size-small .tpd-stem{width:14px;height:7px;margin-left:5px;margin-top:2px}.tpd-size-small.tpd-no-radius .tpd-stem{margin-left:8px}.tpd-size-small .tpd-close{margin:2px 1px}.tpd-size-small .tpd-spinner{width:42px;height:32px}.tpd-size-small .tpd-spinner-spin{margin:7px 0 0 13px}.tpd-size-small .tpd-spinner-spin,.tpd-size-small .tpd-spinner-spin:after{width:18px;height:18px}.tpd-size-medium .tpd-content,.tpd-size-medium .tpd-title{padding:10px;font-size:11px;line-height:16px}.tpd-size-medium .tpd-stem{width:16px;height:8px;margin-left:6px;margin-top:2px}.tpd-size-medium.tpd-no-radius .tpd-stem{margin-left:10px}.tpd-size-medium .tpd-close{margin:4px 2px}.tpd-size-medium .tpd-spinner{width:50px;height:36px}.tpd-size-medium .tpd-spinner-spin{margin:8px 0 0 15px}.tpd-size-medium .tpd-spinner-spin,.tpd-size-medium .tpd-spinner-spin:after{width:20px;height:20px}.tpd-size-large .tpd-content,.tpd-size-large .tpd-title{padding:10px;font-size:13px;line-height:18px}.tpd-size-large .tpd-stem{width:18px;height:9px;margin-left:7px;margin-top:2px}.tpd-size-large.tpd-no-radius .tpd-stem{margin-left:10px}.tpd-size-large .tpd-close{margin:5px 2px}.tpd-size-large .tpd-spinner{width:54px;height:38px}.tpd-size-large .tpd-spinner-spin{margin:9px 0 0 17px}.tpd-size-large .tpd-spinner-spin,.tpd-size-large .tpd-spinner-spin:after{width:20px;height:20px}.tpd-skin-dark .tpd-close,.tpd-skin-dark .tpd-content,.tpd-skin-dark .tpd-title{color:#fff}.tpd-skin-dark .tpd-background-content,.tpd-skin-dark .tpd-background-title{background-color:#282828}.tpd-skin-dark .tpd-background{border-width:1px;border-color:rgba(255,255,255,.1)}.tpd-skin-dark .tpd-title-wrapper{border-bottom:1px solid #404040}.tpd-skin-dark .tpd-spinner-spin{border-color:rgba(255,255,255,.2);border-left-color:#fff}.tpd-skin-dark a{color:#ccc}.tpd-skin-dark a:hover{color:silver}");
            }

            // Rows are relatively positioned and cells absolutely positioned, so the left and
            // width pixels that DrawCellClass and DrawAppendixNode write are offsets within their
            // row.
            sb.AppendLine(".page-row { position: relative; }");
            sb.AppendLine(".row-cell { position:absolute; }");

            sb.AppendLine(".solid-line { border-top:1px solid lightgray; }");

            // Fixed classes for borders, weight, italics, underline and three font sizes are
            // passed to CreateStyleForCellClass before the CssStyles loop below runs.
            XBRLClassExtensions.CreateStyleForCellClass(xbrlClass, "b-t", string.Format("border-top:{0};", "1px solid black"));
            XBRLClassExtensions.CreateStyleForCellClass(xbrlClass, "b-r", string.Format("border-right:{0};", "1px solid black"));
            XBRLClassExtensions.CreateStyleForCellClass(xbrlClass, "b-b", string.Format("border-bottom:{0};", "1px solid black"));
            XBRLClassExtensions.CreateStyleForCellClass(xbrlClass, "b-l", string.Format("border-left:{0};", "1px solid black"));
            XBRLClassExtensions.CreateStyleForCellClass(xbrlClass, "fw-bold", "font-weight:bold;");
            XBRLClassExtensions.CreateStyleForCellClass(xbrlClass, "fs-italic", "font-style:italic;");
            XBRLClassExtensions.CreateStyleForCellClass(xbrlClass, "td-underline", "text-decoration:underline;");
            // The interpolation gives the class name fs-16 with the rule font-size:16px; the next
            // two lines do the same for 14 and 12.
            XBRLClassExtensions.CreateStyleForCellClass(xbrlClass, $"fs-{16}", $"font-size:{16}px;");
            XBRLClassExtensions.CreateStyleForCellClass(xbrlClass, $"fs-{14}", $"font-size:{14}px;");
            XBRLClassExtensions.CreateStyleForCellClass(xbrlClass, $"fs-{12}", $"font-size:{12}px;");

            // Each CssStyles entry becomes a rule of the form ".key { value }"; the value must
            // already carry its own semicolons.
            foreach (var cssStyle in xbrlClass.CssStyles) sb.AppendLine("." + cssStyle.Key + " { " + cssStyle.Value + " }");

            // The whole stylesheet becomes the InnerHtml of the style element, and CreateChildNode
            // appends it after the meta and title elements.
            var styleNode = headNode.CreateChildNode("style", null, sb.ToString());
            styleNode.Attributes.Add("type", "text/css");
        }

        /// <summary>
        /// Opens a page by appending an empty page-top div and then, when a header section is
        /// given, drawing the header rows directly into bodyNode after it. newPageTop is set to
        /// HEADER_TOP_DEFAULT for NONE and for FIRST_PAGE on the first page; for ALL_PAGES, and for
        /// FIRST_PAGE on later pages, it keeps the caller's value.
        /// </summary>
        internal static void DrawPageTop(this HtmlNode bodyNode, PageOrientation pageOrientation, SectionClass headerSection, bool isFirstPage, ref XUnit newPageTop)
        {
            HtmlNode pageTopNode = bodyNode.OwnerDocument.CreateElement("div");
            pageTopNode.Attributes.Add("class", "page-top " + pageOrientation.ClassForOrientation());
            bodyNode.AppendChild(pageTopNode);

            if (headerSection != null)
            {
                // The page orientation is written onto the shared header section, so the same
                // section has this orientation for every later reader.
                headerSection.PageOrientation = pageOrientation;

                switch (headerSection.WorksheetClass.HeaderRepititionType)
                {
                    case Enums.PAGE_REPETITIONS.NONE: newPageTop = Statics.XUNITS.HEADER_TOP_DEFAULT; break;
                    case Enums.PAGE_REPETITIONS.FIRST_PAGE:

                        if (isFirstPage)
                        {
                            DrawPageHeader(bodyNode, headerSection.WorksheetClass, headerSection);
                            newPageTop = Statics.XUNITS.HEADER_TOP_DEFAULT;
                        }
                        break;

                    case Enums.PAGE_REPETITIONS.ALL_PAGES: DrawPageHeader(bodyNode, headerSection.WorksheetClass, headerSection); break;
                }
            }
        }

        /// <summary>
        /// Same page opening as the overload above, but the orientation comes from layoutHelper and
        /// the header is drawn with the layout-aware DrawPageHeader, which uses the body row to
        /// align header columns with the content under them.
        /// </summary>
        internal static void DrawPageTop(this HtmlNode bodyNode, Helpers.LayoutHelper layoutHelper, RowClass rowClass, SectionClass headerSection, bool isFirstPage, ref XUnit newPageTop)
        {
            HtmlNode pageTopNode = bodyNode.OwnerDocument.CreateElement("div");
            pageTopNode.Attributes.Add("class", "page-top " + layoutHelper.PageOrientation.ClassForOrientation());
            bodyNode.AppendChild(pageTopNode);

            if (headerSection != null)
            {
                // The layout-aware DrawPageHeader reads headerSection.PageOrientation to find the
                // page's right content edge, so it has to be set before that call.
                headerSection.PageOrientation = layoutHelper.PageOrientation;

                switch (headerSection.WorksheetClass.HeaderRepititionType)
                {
                    case Enums.PAGE_REPETITIONS.NONE: newPageTop = Statics.XUNITS.HEADER_TOP_DEFAULT; break;
                    case Enums.PAGE_REPETITIONS.FIRST_PAGE:

                        if (isFirstPage)
                        {
                            DrawPageHeader(bodyNode, layoutHelper, headerSection.WorksheetClass, headerSection, rowClass, isFirstPage);
                            newPageTop = Statics.XUNITS.HEADER_TOP_DEFAULT;
                        }
                        break;

                    case Enums.PAGE_REPETITIONS.ALL_PAGES: DrawPageHeader(bodyNode, layoutHelper, headerSection.WorksheetClass, headerSection, rowClass, isFirstPage); break;
                }
            }
        }

        /// <summary>
        /// Draws every row of every paragraph and chapter in the header section. Cells are drawn
        /// without any visibility or position checks, and only those whose column key is at most
        /// LastUsedColumnIndex are included.
        /// </summary>
        internal static void DrawPageHeader(this HtmlNode parentNode, WorksheetClass worksheetClass, SectionClass headerSection)
        {
            if (headerSection != null)
            {
                // Inside an ix:nonnumeric element the header rows go into an ix:exclude child, so
                // their text is not taken as part of that fact's value.
                HtmlNode localParentNode = parentNode.Name.Equals("ix:nonnumeric") ? parentNode.CreateChildNode("ix:exclude") : parentNode;

                foreach (var chapterClass in headerSection.Chapters)
                {
                    foreach (var paragraphClass in chapterClass.Paragraphs)
                    {
                        foreach (var rowEntry in paragraphClass.Rows)
                        {
                            var headerRowNode = localParentNode.AppendRowNode(rowEntry.Value);

                            foreach (var cellEntry in rowEntry.Value.Cells)
                            {
                                if (cellEntry.Key <= headerSection.LastUsedColumnIndex) headerRowNode.DrawCellClass(cellEntry.Value);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Layout-aware header drawing. For each header row it draws the visible cells that are not
        /// hidden for the body row's chapter, moves each cell's left edge to the matching column
        /// position of the body row's chapter layout when one exists, and skips any cell that falls
        /// before a cell already seen in the row or past the page's right content edge.
        /// </summary>
        internal static void DrawPageHeader(this HtmlNode parentNode, Helpers.LayoutHelper layoutHelper, WorksheetClass worksheetClass, SectionClass headerSection, RowClass rowClass, bool isFirstPage)
        {
            if (headerSection != null)
            {
                HtmlNode localParentNode = parentNode.Name.Equals("ix:nonnumeric") ? parentNode.CreateChildNode("ix:exclude") : parentNode;

                // The right content edge depends on whether this is the first page and on the
                // section's orientation; it caps how far right a header cell may reach.
                var contentRight = worksheetClass.ContentRight(isFirstPage, headerSection.PageOrientation);

                foreach (var chapterClass in headerSection.Chapters)
                {
                    foreach (var paragraphClass in chapterClass.Paragraphs)
                    {
                        foreach (var rowEntry in paragraphClass.Rows)
                        {
                            var headerRowNode = localParentNode.AppendRowNode(rowEntry.Value);

                            // splitLeft tracks the largest left edge seen so far in the row and is
                            // reset for each row, so header cells are drawn only in left-to-right
                            // order.
                            XUnit splitLeft = XUnit.Zero;

                            foreach (var cellEntry in rowEntry.Value.Cells)
                            {
                                if (cellEntry.Value.IsVisibleInPreview() && !cellEntry.Value.ShouldBeHiddenForChapter(rowClass))
                                {
                                    // displayArea is changed in place below, so the Left set here
                                    // is also the Left that DrawCellClass reads when it positions
                                    // the cell.
                                    CellLayoutClass displayArea = cellEntry.Value.LayoutForOrientation();
                                    XUnit priorLeft;
                                    switch (worksheetClass.PreviewClass.PreviewType)
                                    {
                                        case Enums.PREVIEWS.PAGED_FIRST_ROW:
                                        case Enums.PREVIEWS.PAGED_SECOND_ROW:

                                            XUnit chapterLeft;

                                            // For paged previews a cell is realigned only when
                                            // NotesHeaderSpacing is "FirstRow", the cell starts
                                            // right of the Expander column, a body row is given
                                            // and that row's chapter layout has a position for the
                                            // cell's column key; otherwise the cell keeps its own
                                            // left.
                                            if (worksheetClass.PreviewClass.PreviewOptions.NotesHeaderSpacing == "FirstRow" && cellEntry.Value.StartColumnIndex > cellEntry.Value.WorksheetClass.ColumnIndexes.Expander && rowClass != null && rowClass.ChapterClass.LayoutForOrientation(cellEntry.Value.ChapterClass.PageOrientation).ColumnPositions.TryGetValue(cellEntry.Key, out chapterLeft))
                                            {
                                                displayArea.Left = chapterLeft;
                                            }

                                            break;

                                        default:

                                            // Other preview types realign on the same conditions
                                            // but do not need the NotesHeaderSpacing option.
                                            if (cellEntry.Value.StartColumnIndex > cellEntry.Value.WorksheetClass.ColumnIndexes.Expander && rowClass != null && rowClass.ChapterClass.LayoutForOrientation(cellEntry.Value.ChapterClass.PageOrientation).ColumnPositions.TryGetValue(cellEntry.Key, out priorLeft))
                                            {
                                                displayArea.Left = priorLeft;
                                            }

                                            break;
                                    }

                                    // A cell that its own chapter layout places at column position
                                    // 0 takes the body chapter's position for its start column.
                                    // The indexer has no fallback, so the cell's own layout must
                                    // contain StartColumnIndex.
                                    if (cellEntry.Value.ChapterClass.LayoutForOrientation(cellEntry.Value.ChapterClass.PageOrientation).ColumnPositions[cellEntry.Value.StartColumnIndex] == 0 && rowClass != null && rowClass.ChapterClass.LayoutForOrientation(cellEntry.Value.ChapterClass.PageOrientation).ColumnPositions.TryGetValue(cellEntry.Value.StartColumnIndex, out priorLeft))
                                    {
                                        displayArea.Left = priorLeft;
                                    }

                                    // When the body row's section layout is split, splitLeft is
                                    // reset to zero before each cell's check, so the left-to-right
                                    // filter then only requires a non-negative left.
                                    if (rowClass != null && rowClass.SectionClass.LayoutForOrientation().ShouldSplit) splitLeft = 0;

                                    // Example: with contentRight at 180mm, a cell with left 150mm
                                    // and width 33mm ends at 183mm, below 185mm, and is drawn;
                                    // with width 36mm it ends at 186mm and is skipped. The cell
                                    // must also start at or after splitLeft and have a column key
                                    // at most LastUsedColumnIndex.
                                    if (displayArea.Left >= splitLeft && cellEntry.Key <= headerSection.LastUsedColumnIndex && displayArea.Left + displayArea.Width < contentRight + XUnit.FromMillimeter(5)) headerRowNode.DrawCellClass(cellEntry.Value);

                                    // Updated for every visible cell, drawn or not, so a skipped
                                    // cell still blocks later cells that sit further left.
                                    splitLeft = Math.Max(splitLeft, displayArea.Left);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closes a page with a page-bottom div holding the footer. The footer is filled before the
        /// div is attached, and goes into an ix:exclude child when the body node is an
        /// ix:nonnumeric element.
        /// </summary>
        internal static void DrawPageBottom(this HtmlNode bodyNode, XBRLClass xbrlClass, PageOrientation pageOrientation, WorksheetClass worksheetClass)
        {
            HtmlNode pageBottomNode = bodyNode.OwnerDocument.CreateElement("div");
            pageBottomNode.Attributes.Add("class", "page-bottom " + pageOrientation.ClassForOrientation());

            pageBottomNode.DrawPageFooter(xbrlClass, worksheetClass, pageOrientation, bodyNode.Name.Equals("ix:nonnumeric"));

            bodyNode.AppendChild(pageBottomNode);
        }

        /// <summary>
        /// Without a worksheet, as on appendix pages, the footer only holds the software line. With
        /// one, it may first add a rule line, a printed-date row and an unaudited notice, depending
        /// on the workbook's preview options. The footer rows are drawn with zero height, so no
        /// height style is written and each row takes the 16px min-height of empty-row.
        /// </summary>
        internal static void DrawPageFooter(this HtmlNode parentNode, XBRLClass xbrlClass, WorksheetClass worksheetClass, PageOrientation pageOrientation, bool exclude)
        {
            XUnit actualHeight = XUnit.Zero;

            // The exclude wrapper keeps footer text out of any fact that encloses the page.
            HtmlNode localParentNode = exclude ? parentNode.CreateChildNode("ix:exclude") : parentNode;

            if (worksheetClass != null)
            {
                if (worksheetClass.WorkbookClass.PreviewClass.PreviewOptions.FooterLineVisible)
                {
                    // A thin row whose solid-line class draws the visible rule above the footer
                    // text.
                    localParentNode.DrawLineRow(XUnit.FromCentimeter(0.2), pageOrientation);
                }

                // "None" suppresses the date row. Any position other than the three listed still
                // draws the row, but without a text-align style.
                if (worksheetClass.WorkbookClass.PreviewClass.PreviewOptions.DatePrintedPosition != "None")
                {
                    string previewOptionPosition = string.Empty;
                    switch (worksheetClass.WorkbookClass.PreviewClass.PreviewOptions.DatePrintedPosition)
                    {
                        case "BottomLeft": previewOptionPosition = "text-align: left;"; break;
                        case "BottomCenter": previewOptionPosition = "text-align: center;"; break;
                        case "BottomRight": previewOptionPosition = "text-align: right;"; break;
                    }

                    // includePageContent is false, so footer rows lack the page-content side
                    // borders. Today's date is formatted with the worksheet preview's
                    // DatePrintedFormat and written as InnerHtml without encoding.
                    HtmlNode datePrintedNode = localParentNode.DrawEmptyRow(XUnit.Zero, pageOrientation, ref actualHeight, false).CreateChildNode("div", null, $"Printed on {DateTime.Today.ToString(worksheetClass.PreviewClass.PreviewOptions.DatePrintedFormat)}");

                    datePrintedNode.Attributes.Add("style", "left:0px;width:100%;" + previewOptionPosition);
                    datePrintedNode.Attributes.Add("class", "row-cell ff-Calibri fs-10 c-000000");
                }

                var unauditedFooter = string.Empty;
                // ShouldGetUnauditedFooter decides whether the notice is shown and returns its
                // text through the out parameter.
                if (worksheetClass.ShouldGetUnauditedFooter(out unauditedFooter))
                {
                    HtmlNode unauditedNode = localParentNode.DrawEmptyRow(XUnit.Zero, pageOrientation, ref actualHeight, false).CreateChildNode("div", null, unauditedFooter);

                    unauditedNode.Attributes.Add("style", "left:0px;width:100%;text-align:center;");
                    unauditedNode.Attributes.Add("class", "row-cell ff-Calibri fs-10 c-000000");
                }
            }

            // The software name and version row is written on every footer, with or without a
            // worksheet.
            HtmlNode softwareNode = localParentNode.DrawEmptyRow(XUnit.Zero, pageOrientation, ref actualHeight, false).CreateChildNode("div", null, xbrlClass.SoftwareName + " " + xbrlClass.SoftwareVersion);

            softwareNode.Attributes.Add("style", "left:0px;width:100%;text-align:center;");
            softwareNode.Attributes.Add("class", "row-cell watermark");
        }

        /// <summary>
        /// Appendix row helper: it wraps a fixed height in a throwaway RowClass that has the same
        /// height for both orientations and a portrait section, so the overload below always
        /// produces a portrait row. rowTop is advanced by the height before the row is drawn.
        /// </summary>
        internal static HtmlNode AppendRowNode(this HtmlNode bodyNode, XUnit rowHeight, ref XUnit rowTop)
        {
            var tempRowClass = new RowClass
            {
                LayoutPortrait = new RowLayoutClass { Height = rowHeight },
                LayoutLandscape = new RowLayoutClass { Height = rowHeight },
                SectionClass = new SectionClass { PageOrientation = PageOrientation.Portrait }
            };
            rowTop += rowHeight;
            return bodyNode.AppendRowNode(tempRowClass);
        }

        /// <summary>
        /// Row height is the orientation-specific layout height converted to vertical pixels. The
        /// page-content class gives the row the side borders of the page frame.
        /// </summary>
        internal static HtmlNode AppendRowNode(this HtmlNode bodyNode, RowClass rowClass)
        {
            HtmlNode rowNode = bodyNode.OwnerDocument.CreateElement("div");

            rowNode.Attributes.Add("style", "height:" + rowClass.LayoutForOrientation().Height.PixelsVertical() + "px;");
            rowNode.Attributes.Add("class", "page-row page-content " + rowClass.SectionClass.PageOrientation.ClassForOrientation());

            bodyNode.AppendChild(rowNode);

            return rowNode;
        }

        /// <summary>
        /// Writes a height style only for a positive rowHeight; a zero or negative height leaves
        /// the row at the 16px CSS minimum. rowTop still moves by the given height, whatever its
        /// sign, so callers use rowTop as a running vertical position.
        /// </summary>
        internal static HtmlNode DrawEmptyRow(this HtmlNode bodyNode, XUnit rowHeight, PageOrientation pageOrientation, ref XUnit rowTop, bool includePageContent = true)
        {
            HtmlNode rowNode = bodyNode.OwnerDocument.CreateElement("div");

            if (rowHeight > 0) rowNode.Attributes.Add("style", "height:" + rowHeight.PixelsVertical() + "px;");

            rowNode.Attributes.Add("class", "page-row " + (includePageContent ? "page-content " : string.Empty) + "empty-row " + pageOrientation.ClassForOrientation());

            bodyNode.AppendChild(rowNode);

            rowTop += rowHeight;

            return rowNode;
        }

        /// <summary>
        /// Unlike DrawEmptyRow this does not advance any running position, and it omits
        /// page-content, so the line spans the row without the frame's side borders.
        /// </summary>
        internal static HtmlNode DrawLineRow(this HtmlNode bodyNode, XUnit rowHeight, PageOrientation pageOrientation)
        {
            HtmlNode rowNode = bodyNode.OwnerDocument.CreateElement("div");

            rowNode.Attributes.Add("style", "height:" + rowHeight.PixelsVertical() + "px;");
            rowNode.Attributes.Add("class", "page-row solid-line empty-row " + pageOrientation.ClassForOrientation());

            bodyNode.AppendChild(rowNode);

            return rowNode;
        }

        /// <summary>
        /// Builds a temporary CellClass only to get style classes from StylesForCellClass: font
        /// size 16 for titles, 12 for headers, 10 otherwise, with bold as given. Titles also get
        /// appendix-title. The text is HTML-encoded before it becomes InnerHtml.
        /// </summary>
        internal static HtmlNode DrawAppendixNode(this HtmlNode rowNode, XBRLClass xbrlClass, string text, bool title, bool header, bool bold, XUnit left, XUnit width)
        {
            CellClass tempHeaderCell = new CellClass { HorizontalAlignment = HAlign.Left, Bold = bold, FontSize = title ? 16 : header ? 12 : 10 };

            HtmlNode cellNode = rowNode.CreateChildNode("div");

            cellNode.Attributes.Add("style", "left:" + left.PixelsHorizontal() + "px;width:" + width.PixelsHorizontal() + "px;");
            cellNode.Attributes.Add("class", "row-cell " + xbrlClass.StylesForCellClass(tempHeaderCell) + (title ? "appendix-title " : string.Empty));
            cellNode.InnerHtml = text.HtmlEncode();

            return cellNode;
        }

        /// <summary>
        /// Places a cell div in its row using the row's height and the cell's left and width, then
        /// fills it with the encoded cell text. A cell with exactly one tag is wrapped in an ix
        /// fact element, unless that tag is diverted to the AFS value or to the multiple-tag
        /// dictionaries. A cell with several tags only records its text for the appendix.
        /// </summary>
        internal static void DrawCellClass(this HtmlNode rowNode, CellClass cellClass)
        {
            CellLayoutClass displayArea = cellClass.LayoutForOrientation();

            HtmlNode cellNode = rowNode.CreateChildNode("div");
            // Height comes from the cell's row and not the cell, so every cell in a row has the
            // same height.
            cellNode.Attributes.Add("style", "height:" + cellClass.RowClass.LayoutForOrientation().Height.PixelsVertical() + "px;left:" + displayArea.Left.PixelsHorizontal() + "px;width:" + displayArea.Width.PixelsHorizontal() + "px;");
            cellNode.Attributes.Add("class", "row-cell " + cellClass.PreviewClass.XBRLClass.StylesForCellClass(cellClass));

            var subContainerNode = cellNode;
            var innerHTML = cellClass.Text.HtmlEncode();

            if (string.IsNullOrWhiteSpace(innerHTML))
            {
                // A blank cell gets a numeric non-breaking space, since XHTML served as XML has no
                // predefined nbsp entity and the div still needs content.
                innerHTML = "&#160;";
            }

            // With one tag, a tag name ending in IncomeTaxExpenseContinuingOperations is never
            // wrapped: the cell's opposite value goes into AFSValue, which AddAppendix later uses
            // as the appendix value if the tag has not been added by then.
            if (cellClass.XBRLTagClasses.Count == 1)
            {
                var xbrlTagClass = cellClass.XBRLTagClasses.FirstOrDefault();
                if (xbrlTagClass.Tag.EndsWith("IncomeTaxExpenseContinuingOperations"))
                {
                    xbrlTagClass.AFSValue = cellClass.OppositeTextValue();
                }
                else
                {
                    // Any ConsolidationMember other than "SeparateMember" is filed under the
                    // consolidated dictionary.
                    var dict = xbrlTagClass.ConsolidationMember == "SeparateMember" ? cellClass.PreviewClass.XBRLClass.SeparateMemberMultipleTagsDictionary : cellClass.PreviewClass.XBRLClass.ConsolidatedMemberMultipleTagsDictionary;

                    // If the tag's key is already a multiple-tag entry, this cell's text joins
                    // that list and the cell stays plain text; otherwise the tag is emitted here.
                    if (dict.ContainsKey(xbrlTagClass.DictionaryKey()))
                    {
                        dict[xbrlTagClass.DictionaryKey()].Add(cellClass.Text);
                    }
                    else
                    {
                        string priorFootNote = xbrlTagClass.FootNote.HtmlEncode();
                        // cellNode is replaced by the new ix element, so the InnerHtml at the end
                        // of the method fills the fact and not the outer div. innerHTML is passed
                        // by ref, because AddAttributes can strip the sign or clear the value.
                        cellNode = subContainerNode.CreateXBRLTag(cellClass.PreviewClass.XBRLClass, xbrlTagClass, ref innerHTML, ref priorFootNote);
                    }
                }
            }
            else if (cellClass.XBRLTagClasses.Count > 1)
            {
                // Each tag's key gets the raw cell text, with a list created on first use.
                // Example: a cell "(1,200)" carrying two tags adds "(1,200)" under both keys, and
                // AddMultipleMappedItem later sums or lists those values in the appendix.
                foreach (var xbrlTagClass in cellClass.XBRLTagClasses)
                {
                    var dict = xbrlTagClass.ConsolidationMember == "SeparateMember" ? cellClass.PreviewClass.XBRLClass.SeparateMemberMultipleTagsDictionary : cellClass.PreviewClass.XBRLClass.ConsolidatedMemberMultipleTagsDictionary;

                    if (!dict.ContainsKey(xbrlTagClass.DictionaryKey())) dict.Add(xbrlTagClass.DictionaryKey(), new List<string>());

                    dict[xbrlTagClass.DictionaryKey()].Add(cellClass.Text);
                }
            }

            // Writes the final text into the cell div, or into the ix element when one was created
            // above.
            cellNode.InnerHtml = innerHTML;
        }

        /// <summary>
        /// Creates the ix fact element for a mapped tag inside htmlNode and returns it. The element
        /// type comes from the tag type: numeric types become nonFraction, text-like types
        /// nonNumeric and decimalItemType fraction; any other type throws NotSupportedException.
        /// Attributes, an optional tooltip and registration in AddedTags follow.
        /// </summary>
        internal static HtmlNode CreateXBRLTag(this HtmlNode htmlNode, XBRLClass xbrlClass, XBRLMappedTagClass xbrlTagClass, ref string value, ref string footNote)
        {
            string nodeInsert = string.Empty;

            switch (xbrlTagClass.Type)
            {
                case "areaItemType":
                case "durationItemType":
                case "identityNumberItemType":
                case "integerItemType":
                case "monetaryItemType":
                case "perShareItemType":
                    nodeInsert = "ix:nonFraction"; break;

                case "booleanItemType":
                case "isoCountryCodeItemType":
                case "customerCodeItemType":
                case "dateItemType":
                case "enumerationItemType":
                case "legalEntityIdentifierItemType":
                case "registrationNumberItemType":
                case "sharesItemType":
                case "stringItemType":
                case "textBlockItemType":
                    nodeInsert = "ix:nonNumeric"; break;

                case "decimalItemType":
                    nodeInsert = "ix:fraction"; break;

                default: throw new NotSupportedException();
            }

            HtmlNode newNode = null;

            // Text blocks get an extra div around the fact; htmlNode is reassigned locally, so the
            // ix element is created inside that div.
            if (xbrlTagClass.Type == "textBlockItemType") htmlNode = htmlNode.CreateChildNode("div");

            newNode = htmlNode.CreateChildNode(nodeInsert);

            // AddAttributes may rewrite value and footNote through ref, and the caller then writes
            // the rewritten value into the element.
            newNode.AddAttributes(xbrlClass, xbrlTagClass, ref value, ref footNote);

            // The tooltip is built after the attributes so it shows the sign attribute
            // AddAttributes added and the normalised value. Tags with TaxYear 1 use the prior-year
            // start and end dates, all others the current year.
            if (xbrlClass.PreviewClass.DrawCellMarkers)
            {
                string recentSign = newNode.Attributes.Contains("sign") ? newNode.Attributes["sign"].Value : string.Empty;
                var xbrlToolTipClass = new XBRLToolTipClass(xbrlClass.IsConsolidation, xbrlTagClass.ConsolidationDimension(), xbrlTagClass.Prefix(), xbrlTagClass.Label, recentSign, value, xbrlTagClass.TaxYear == 1 ? xbrlClass.PriorYearStartDate : xbrlClass.YearStartDate, xbrlTagClass.TaxYear == 1 ? xbrlClass.PriorYearEndDate : xbrlClass.YearEndDate, xbrlTagClass.PeriodType, xbrlTagClass.Type, xbrlClass.RegistrationNumber, footNote);
                newNode.AddToolTip(xbrlToolTipClass);
            }

            // Only the first fact for a key is registered. Later facts with the same key are still
            // emitted but leave AddedTags unchanged. Any TaxYear above zero sets HasPriorTags,
            // which makes AddAppendix also check the prior-year compulsory keys.
            if (!xbrlClass.AddedTags.ContainsKey(xbrlTagClass.DictionaryKey()))
            {
                xbrlClass.AddedTags.Add(xbrlTagClass.DictionaryKey(), xbrlTagClass);
                if (xbrlTagClass.TaxYear > 0) xbrlClass.HasPriorTags = true;
            }

            return newNode;
        }

        /// <summary>
        /// Adds a hidden table as a sibling of the fact, inside the parent that AddAttributes marks
        /// with the tooltip class, so the CSS hover rule can show it. Nothing is added when Value
        /// is empty, as for monetary facts whose value was cleared as missing.
        /// </summary>
        internal static void AddToolTip(this HtmlNode xbrlTagNode, XBRLToolTipClass toolTipClass)
        {
            if (!string.IsNullOrEmpty(toolTipClass.Value))
            {
                HtmlNode tooltipContainerNode = xbrlTagNode.ParentNode.CreateChildNode("div");
                tooltipContainerNode.AddClass("tooltiptext");

                HtmlNode tooltipTableNode = tooltipContainerNode.CreateChildNode("table");
                tooltipTableNode.Attributes.Add("style", $"width:{"100%"};");

                HtmlNode tooltipTableCell;

                // The consolidation row appears only for consolidated reports; a dimension other
                // than the two listed leaves that cell empty.
                if (toolTipClass.Consolidation)
                {
                    tooltipTableCell = tooltipTableNode.CreateChildNode("tr").CreateChildNode("td");
                    tooltipTableCell.Attributes.Add("colspan", "2");
                    tooltipTableCell.Attributes.Add("style", $"text-align:{"center"};");

                    switch (toolTipClass.ConsolidationDimension)
                    {
                        case Enums.XBRL_CONSOLIDATION_DIMENSIONS.CONSOLIDATED_MEMBER: tooltipTableCell.InnerHtml = "Consolidated Member"; break;
                        case Enums.XBRL_CONSOLIDATION_DIMENSIONS.SEPARATE_MEMBER: tooltipTableCell.InnerHtml = "Separate Member"; break;
                    }
                }

                tooltipTableCell = tooltipTableNode.CreateChildNode("tr").CreateChildNode("td");
                tooltipTableCell.Attributes.Add("colspan", "2");
                tooltipTableCell.Attributes.Add("style", $"text-align:{"center"};");
                tooltipTableCell.InnerHtml = toolTipClass.Label;

                if (!string.IsNullOrEmpty(toolTipClass.Prefix)) tooltipTableNode.AddToolTipRow("Prefix", toolTipClass.Prefix);
                if (!string.IsNullOrEmpty(toolTipClass.Sign)) tooltipTableNode.AddToolTipRow("Sign", toolTipClass.Sign);

                tooltipTableNode.AddToolTipRow("Value", toolTipClass.Value);

                // An empty period type counts as duration; other values are lower-cased, and any
                // value that is then neither duration nor instant leaves the Period row blank.
                toolTipClass.PeriodType = string.IsNullOrEmpty(toolTipClass.PeriodType) ? "duration" : toolTipClass.PeriodType.ToLower();

                string periodValue = string.Empty;
                switch (toolTipClass.PeriodType)
                {
                    case "duration": periodValue = toolTipClass.YearStartDate.ToString("yyyy-MM-dd") + " to " + toolTipClass.YearEndDate.ToString("yyyy-MM-dd"); break;
                    case "instant": periodValue = toolTipClass.YearEndDate.ToString("yyyy-MM-dd"); break;
                }

                tooltipTableNode.AddToolTipRow("Period", periodValue);

                // The Units row is shown only for monetary facts and matches the ZAR unitRef that
                // AddAttributes writes for them.
                if (toolTipClass.ItemType == "monetaryItemType") tooltipTableNode.AddToolTipRow("Units", "iso4217:ZAR");

                tooltipTableNode.AddToolTipRow("Entity", toolTipClass.LegalEntityIdentifier);

                if (!string.IsNullOrEmpty(toolTipClass.FootNote)) tooltipTableNode.AddToolTipRow("Footnote", toolTipClass.FootNote);
            }
        }

        /// <summary>
        /// Adds a label and value row to the tooltip table. Values longer than 36 characters are
        /// cut to 36 and given "...". Example: a 50-character value becomes 36 characters plus the
        /// three dots, 39 in all. The replacement is applied only to values that are over the
        /// limit.
        /// </summary>
        internal static void AddToolTipRow(this HtmlNode tableNode, string label, string value)
        {
            int maxLength = 36;
            HtmlNode tableRowNode = tableNode.CreateChildNode("tr");
            HtmlNode tableCell1 = tableRowNode.CreateChildNode("td");
            tableCell1.Attributes.Add("style", $"width:{"64px"};");
            tableCell1.InnerHtml = label;

            HtmlNode tableCell2 = tableRowNode.CreateChildNode("td");
            tableCell2.Attributes.Add("style", $"text-align:{"right"};");

            if (value.Length > maxLength) value = value.Replace("%amp;", "and").Substring(0, maxLength) + "...";

            tableCell2.InnerHtml = value;
        }

        /// <summary>
        /// Creates the hidden container for Inline XBRL header content: ix:header holding
        /// ix:hidden, ix:references with the schema reference for the disclosure, and the resources
        /// node. HeaderNode, RelationshipsNode and ResourcesNode are stored on xbrlClass, where
        /// AddAppendix later appends footnotes and relationships, or removes the ix:hidden node
        /// when there are none.
        /// </summary>
        internal static void AddHiddenNodeDefaults(this HtmlNode bodyNode, XBRLClass xbrlClass)
        {
            var hiddenNode = bodyNode.CreateChildNode("div");
            hiddenNode.Attributes.Add("style", "display:none;");

            xbrlClass.HeaderNode = hiddenNode.CreateChildNode("ix:header");
            xbrlClass.RelationshipsNode = xbrlClass.HeaderNode.CreateChildNode("ix:hidden");

            var referencesNode = xbrlClass.HeaderNode.CreateChildNode("ix:references");

            HtmlNode schemaRefNode = referencesNode.CreateChildNode("link:schemaRef");
            schemaRefNode.Attributes.Add("xlink:type", "simple");

            // Only the two listed disclosures get an xlink:href; any other value leaves the
            // schemaRef without a target.
            switch (xbrlClass.Disclosure)
            {
                case Enums.XBRL_DISCLOSURES.IFRS_FULL: schemaRefNode.Attributes.Add("xlink:href", "http://xbrl.cipc.co.za/taxonomy/2019-09-30/rep/cipc/full_cipc_entry_point_full_ifrs_2019-09-30.xsd"); break;
                case Enums.XBRL_DISCLOSURES.IFRS_SMES: schemaRefNode.Attributes.Add("xlink:href", "http://xbrl.cipc.co.za/taxonomy/2019-09-30/rep/cipc/full_cipc_entry_point_ifrs_for_smes_2019-09-30.xsd"); break;
            }

            // The resources node is taken from the separately built ResourcesDocument (the first
            // child of its first child) and attached under ix:header, so the relationships added
            // later sit next to the resources already in it.
            xbrlClass.ResourcesNode = xbrlClass.ResourcesDocument.DocumentNode.FirstChild.FirstChild;
            xbrlClass.HeaderNode.ChildNodes.Add(xbrlClass.ResourcesNode);
        }

        /// <summary>
        /// Sets the fact attributes on an ix element and normalises the displayed value. A null tag
        /// does nothing. Every fact gets a generated id, a name and a contextRef from
        /// AppendResource; the remaining attributes depend on the tag type. CSS classes go to the
        /// parent cell, and afterwards the method sets xsi:nil for missing values, registers any
        /// footnote and flags column overflow.
        /// </summary>
        internal static void AddAttributes(this HtmlNode htmlNode, XBRLClass xbrlClass, XBRLMappedTagClass xbrlTagClass, ref string value, ref string footNote)
        {
            bool missingValue = false;

            if (xbrlTagClass != null)
            {
                // The id is "fact_" plus the first 8 characters of a new Guid, so ids change on
                // every run; it is the id under which AddFootNote registers this fact's footnote.
                string factId = "fact_" + Guid.NewGuid().ToString().Substring(0, 8);
                htmlNode.Attributes.Add("id", factId);
                htmlNode.Attributes.Add("name", xbrlTagClass.Tag);
                htmlNode.Attributes.Add("contextRef", xbrlClass.AppendResource(xbrlTagClass));

                var cssClasses = new List<string>();

                // Classes are gathered here and applied to the parent at the end; the tooltip
                // class on the parent is what the hover CSS and AddToolTip's sibling div depend
                // on.
                if (xbrlClass.PreviewClass.DrawCellMarkers)
                {
                    cssClasses.Add("xbrl-item");
                    if (xbrlTagClass.Type != "textBlockItemType") cssClasses.Add("tooltip");
                }

                switch (xbrlTagClass.Type)
                {
                    case "areaItemType": htmlNode.Attributes.Add("unitRef", "acres"); break;
                    case "durationItemType": htmlNode.Attributes.Add("unitRef", "years"); break;
                    // Domain and pure types get no attributes, only an "Unhandled Type"
                    // validation.
                    case "domainItemType":
                    case "pureItemType": xbrlClass.Validations.Add(new XBRLValidationClass(xbrlTagClass.Label, "Unhandled Type")); break;
                    // With scale -2 an Inline XBRL processor multiplies the displayed number by
                    // 10^-2, so a cell showing 15 becomes the fact value 0.15.
                    case "percentItemType":

                        htmlNode.Attributes.Add("decimals", "0");
                        htmlNode.Attributes.Add("scale", "-2");
                        htmlNode.Attributes.Add("unitRef", "PURE");

                        if (string.IsNullOrEmpty(value)) xbrlClass.Validations.Add(new XBRLValidationClass(xbrlTagClass.Label, "Empty Content"));

                        break;
                    case "perShareItemType":

                        bool perShareNegative = false;
                        // Sign handling: "(1.25)" and "-1.25" both become "1.25" with sign="-",
                        // while a lone "-" is left unchanged, so that the missing-value check
                        // below can catch it.
                        if (value.Contains("(") && value.Contains(")"))
                        {
                            perShareNegative = true;
                            value = value.Replace("(", string.Empty).Replace(")", string.Empty).Trim();
                        }
                        else if (value.Contains("-") && value.Trim() != "-")
                        {
                            perShareNegative = true;
                            value = value.Replace("-", string.Empty).Trim();
                        }

                        cssClasses.Add(perShareNegative ? "negativeAmount" : "positiveAmount");

                        if (perShareNegative) htmlNode.Attributes.Add("sign", "-");

                        htmlNode.Attributes.Add("format", @"ixt:numdotdecimal");
                        htmlNode.Attributes.Add("unitRef", "EPS");

                        // "0.00" is cut to "0" before the check, so a zero value and a dash both
                        // mark the fact as missing. Unlike monetary facts, the text is kept, and
                        // "No Value Specified" is used only when there is no footnote yet.
                        if (value.Trim() == "0.00") value = "0";

                        if (value.Trim() == "-" || value.Trim() == "0")
                        {
                            missingValue = true;
                            if (string.IsNullOrEmpty(footNote)) footNote = "No Value Specified";
                        }

                        // decimals is left out for missing facts, which get xsi:nil at the end
                        // instead.
                        if (!missingValue) htmlNode.Attributes.Add("decimals", "0");
                        if (string.IsNullOrEmpty(value)) xbrlClass.Validations.Add(new XBRLValidationClass(xbrlTagClass.Label, "Empty Content"));

                        break;
                    case "booleanItemType":
                    case "customerCodeItemType":
                    case "dateItemType":
                    case "enumerationItemType":
                    case "legalEntityIdentifierItemType":
                    case "registrationNumberItemType":
                    case "stringItemType":

                        switch (xbrlTagClass.Type)
                        {
                            // Booleans are lower-cased, giving the true and false forms XBRL
                            // expects; the null-conditional keeps a null value null.
                            case "booleanItemType": value = value?.ToLower(); break;
                            case "dateItemType":

                                // "Not Specified" is logged as empty content and replaced with
                                // today's date so that the fact still holds a valid date.
                                if (value == "Not Specified")
                                {
                                    xbrlClass.Validations.Add(new XBRLValidationClass(xbrlTagClass.Label, "Empty Content"));
                                    value = DateTime.Now.ToString("yyyy-MM-dd");
                                }

                                // Values not already in yyyy-MM-dd form are parsed in the current
                                // culture and reformatted; for example, "31 March 2020" becomes
                                // "2020-03-31". A value that cannot be parsed is left as it is and
                                // logged as "Invalid Date Format".
                                if (!DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime validDateTime))
                                {
                                    if (DateTime.TryParse(value, out DateTime beAccepting)) value = beAccepting.ToString("yyyy-MM-dd");
                                    else xbrlClass.Validations.Add(new XBRLValidationClass(xbrlTagClass.Label, "Invalid Date Format"));
                                }

                                break;
                        }

                        // Checked after the type-specific changes, so the lower-cased or
                        // reformatted value is what gets tested.
                        if (string.IsNullOrEmpty(value)) xbrlClass.Validations.Add(new XBRLValidationClass(xbrlTagClass.Label, "Empty Content"));

                        break;
                    // The value is replaced by its CountryCodesDictionary entry; when the value is
                    // not a key, the entry for the literal key "south africa" is used. If neither
                    // exists, the value stays as it is.
                    case "isoCountryCodeItemType": string countryName; if (xbrlClass.CountryCodesDictionary.TryGetValue(value, out countryName)) value = countryName; else if (xbrlClass.CountryCodesDictionary.TryGetValue("south africa", out countryName)) value = countryName; break;
                    case "decimalItemType": break;
                    case "sharesItemType": htmlNode.Attributes.Add("unitRef", "SHARES"); htmlNode.Attributes.Add("decimals", "0"); break;
                    case "identityNumberItemType":
                    // Thousands separators are stripped, so "1,234 " becomes "1234".
                    case "integerItemType": value = value.Replace(",", string.Empty).Trim(); htmlNode.Attributes.Add("unitRef", "PURE"); htmlNode.Attributes.Add("decimals", "0"); break;
                    // Monetary normalisation. A trailing dot is dropped, the sign moves into the
                    // sign attribute, and zero or dash values become missing, with an empty text
                    // and a footnote. Compulsory tags and four named totals are then forced back
                    // to "0". Present values get the numdotdecimal format and a scale and decimals
                    // based on CurrencyRounding.
                    case "monetaryItemType":

                        if (value.EndsWith("."))
                        {
                            value = value.Remove(value.Length - 1);
                        }

                        bool negativeValue = false;
                        if (value.Contains("(") && value.Contains(")"))
                        {
                            negativeValue = true;
                            value = value.Replace("(", string.Empty).Replace(")", string.Empty).Trim();
                        }
                        else if (value.Contains("-") && value.Trim() != "-")
                        {
                            negativeValue = true;
                            value = value.Replace("-", string.Empty).Trim();
                        }

                        // Example: "(12,345)" becomes "12,345" with sign="-", and the parent cell
                        // gets negativeAmount, so the CSS puts the brackets back on screen.
                        cssClasses.Add(negativeValue ? "negativeAmount" : "positiveAmount");

                        if (negativeValue) htmlNode.Attributes.Add("sign", "-");

                        if (value.Trim() == "0.00") value = "0";

                        // Text is cleared for missing values, so the tooltip and the visible fact
                        // are empty. "No Value Reported" is set even when the compulsory or
                        // named-tag rule below brings the value back to "0".
                        if (value.Trim() == "-" || value.Trim() == "0")
                        {
                            missingValue = true;
                            value = string.Empty;
                            if (string.IsNullOrEmpty(footNote)) footNote = "No Value Reported";
                        }

                        // Compulsory facts may not be nil, so a zero or dash is reported as an
                        // explicit 0.
                        if (missingValue && xbrlTagClass.Compulsory)
                        {
                            missingValue = false;
                            value = "0";
                        }

                        if (missingValue)
                        {
                            switch (xbrlTagClass.Tag)
                            {
                                case "ComprehensiveIncome":
                                case "Liabilities":
                                case "OtherComprehensiveIncome":
                                case "Revenue":
                                    missingValue = false;
                                    value = "0";
                                    break;
                            }
                        }

                        htmlNode.Attributes.Add("unitRef", "ZAR");

                        // scale is written only for non-zero values; decimals is written for every
                        // present value. A CurrencyRounding value not listed gets neither.
                        // Example: "12,345" with "Thousands" gets scale 3 and decimals 0, so a
                        // processor reads 12,345,000, negative when sign is "-".
                        if (!missingValue)
                        {
                            htmlNode.Attributes.Add("format", @"ixt:numdotdecimal");

                            if (!value.Equals("0"))
                            {
                                switch (xbrlClass.CurrencyRounding)
                                {
                                    case "None": htmlNode.Attributes.Add("scale", "0"); break;
                                    case "Decimals": htmlNode.Attributes.Add("scale", "0"); break;
                                    case "Thousands": htmlNode.Attributes.Add("scale", "3"); break;
                                    case "Hundred Thousands": htmlNode.Attributes.Add("scale", "5"); break;
                                    case "Millions": htmlNode.Attributes.Add("scale", "6"); break;
                                    case "Billions": htmlNode.Attributes.Add("scale", "9"); break;
                                }
                            }

                            switch (xbrlClass.CurrencyRounding)
                            {
                                case "None":
                                case "Decimals": htmlNode.Attributes.Add("decimals", "2"); break;
                                case "Thousands":
                                case "Hundred Thousands":
                                case "Millions":
                                case "Billions": htmlNode.Attributes.Add("decimals", "0"); break;
                            }
                        }

                        break;

                    // For text blocks the xbrl-item class goes on the fact element itself, not the
                    // parent, and no tooltip class is added.
                    case "textBlockItemType": if (xbrlClass.PreviewClass.DrawCellMarkers) htmlNode.Attributes.Add("class", "xbrl-item"); break;
                }

                // Classes are added to the parent, which is the cell div, the text-block wrapper
                // div or the appendix cell.
                htmlNode.ParentNode.AddClasses(cssClasses);

                if (missingValue) htmlNode.Attributes.Add("xsi:nil", "true");

                // A footnote, whether given or set above for a missing value, is registered under
                // this fact's id with a "Label - ConsolidationMember" caption.
                if (!string.IsNullOrEmpty(footNote)) xbrlClass.AddFootNote($"{xbrlTagClass.Label} - {xbrlTagClass.ConsolidationMember}", factId, footNote);

                // A cell text containing "#####" is flagged so the user widens the source column.
                if (value.Contains("#####")) xbrlClass.Validations.Add(new XBRLValidationClass(xbrlTagClass.Label, "Increase Column Width"));
            }
        }

        /// <summary>
        /// Walks down only through nodes whose text has characters invalid in XML or an em dash,
        /// skipping children whose text is blank, and collects the leaf text nodes that hold them.
        /// Element leaves are not collected, and a node already in the list is not added again.
        /// </summary>
        internal static void GetBrokenNodes(this HtmlNode currentNode, List<HtmlNode> brokenNodes)
        {
            bool invalidXmlChars = !currentNode.CheckValidXmlChars();
            bool textContainsBreakedTIN = currentNode.InnerText.Contains("—");

            if (invalidXmlChars || textContainsBreakedTIN)
            {
                if (currentNode.ChildNodes.Count > 0)
                {
                    foreach (var childNode in currentNode.ChildNodes)
                    {
                        if (!string.IsNullOrWhiteSpace(childNode.InnerText))
                            childNode.GetBrokenNodes(brokenNodes);
                    }
                }
                else
                {
                    if (currentNode.Name == "#text" && !brokenNodes.Contains(currentNode))
                        brokenNodes.Add(currentNode);
                }
            }
        }

        /// <summary>
        /// Each UTF-16 unit is tested alone, so a character outside the Basic Multilingual Plane,
        /// stored as a surrogate pair, counts as invalid here.
        /// </summary>
        public static bool CheckValidXmlChars(this HtmlNode content)
        {
            return content.InnerText.All(ch => XmlConvert.IsXmlChar(ch));
        }

        /// <summary>
        /// Returns the filtered text and leaves the node unchanged; like the check above, it also
        /// drops both halves of any surrogate pair.
        /// </summary>
        public static string RemoveInvalidXmlChars(this HtmlNode content)
        {
            return new string(content.InnerText.Where(ch => XmlConvert.IsXmlChar(ch)).ToArray());
        }

        #region ********** APPENDIX ********** //

        /// <summary>
        /// Builds the appendix pages. First it collects entries: declaration and software tags, the
        /// multiple-tag entries, mapped tags not yet emitted that have an explicit value, an AFS
        /// value or only a footnote, and the compulsory-tag checks. Then it draws those entries
        /// sorted by label with manual page breaks, and finally a footnote appendix whose facts and
        /// relationships go into the hidden header nodes.
        /// </summary>
        internal static void AddAppendix(this HtmlNode bodyNode, XBRLClass xbrlClass)
        {
            XUnit rowTop = XUnit.Zero;
            XUnit newPageTop = XUnit.Zero;

            var appendixDictionary = new Dictionary<string, XBRLAppendixClass>();

            XBRLMappedTagClass xbrlMappedTagClass;
            // The three declaration tags are added with their flags as lower-case true or false
            // text, unless a cell already emitted the tag; that case is only recorded as a
            // validation.
            if (xbrlClass.CompulsoryTags.TryGetValue("cipc-ca:DeclarationOfAuditorsReportPresence", out xbrlMappedTagClass))
            {
                if (!xbrlClass.AddedTags.ContainsKey(xbrlMappedTagClass.DictionaryKey()))
                {
                    appendixDictionary.Add(xbrlMappedTagClass.DictionaryKey(), new XBRLAppendixClass(xbrlMappedTagClass, xbrlMappedTagClass.ConsolidationDimension(), xbrlMappedTagClass.Label, new List<string>() { xbrlClass.DeclarationOfAuditorsReportPresence.ToString().ToLower() }, false, xbrlMappedTagClass.FootNote));
                    xbrlClass.AddedTags.Add(xbrlMappedTagClass.DictionaryKey(), xbrlMappedTagClass);
                }
                else
                {
                    xbrlClass.Validations.Add(new XBRLValidationClass("DeclarationOfAuditorsReportPresence", "An automatically detected tag has been manually mapped"));
                }
            }

            if (xbrlClass.CompulsoryTags.TryGetValue("cipc-ca:DeclarationOfDirectorsReportPresence", out xbrlMappedTagClass))
            {
                if (!xbrlClass.AddedTags.ContainsKey(xbrlMappedTagClass.DictionaryKey()))
                {
                    appendixDictionary.Add(xbrlMappedTagClass.DictionaryKey(), new XBRLAppendixClass(xbrlMappedTagClass, xbrlMappedTagClass.ConsolidationDimension(), xbrlMappedTagClass.Label, new List<string>() { xbrlClass.DeclarationOfDirectorsReportPresence.ToString().ToLower() }, false, xbrlMappedTagClass.FootNote));
                    xbrlClass.AddedTags.Add(xbrlMappedTagClass.DictionaryKey(), xbrlMappedTagClass);
                }
                else
                {
                    xbrlClass.Validations.Add(new XBRLValidationClass("DeclarationOfDirectorsReportPresence", "An automatically detected tag has been manually mapped"));
                }
            }

            if (xbrlClass.CompulsoryTags.TryGetValue("cipc-ca:DeclarationOfSignatureByAuthorisedDirector", out xbrlMappedTagClass))
            {
                if (!xbrlClass.AddedTags.ContainsKey(xbrlMappedTagClass.DictionaryKey()))
                {
                    appendixDictionary.Add(xbrlMappedTagClass.DictionaryKey(), new XBRLAppendixClass(xbrlMappedTagClass, xbrlMappedTagClass.ConsolidationDimension(), xbrlMappedTagClass.Label, new List<string>() { xbrlClass.DeclarationOfSignatureByAuthorisedDirector.ToString().ToLower() }, false, xbrlMappedTagClass.FootNote));
                    xbrlClass.AddedTags.Add(xbrlMappedTagClass.DictionaryKey(), xbrlMappedTagClass);
                }
                else
                {
                    xbrlClass.Validations.Add(new XBRLValidationClass("DeclarationOfSignatureByAuthorisedDirector", "An automatically detected tag has been manually mapped"));
                }
            }

            // The software name and version tags are added without an AddedTags check and take
            // their values from XBRLClass, matching the footer text.
            if (xbrlClass.CompulsoryTags.TryGetValue("cipc-ca:SoftwareName", out xbrlMappedTagClass))
            {
                appendixDictionary.Add(xbrlMappedTagClass.DictionaryKey(), new XBRLAppendixClass(xbrlMappedTagClass, xbrlMappedTagClass.ConsolidationDimension(), xbrlMappedTagClass.Label, new List<string>() { xbrlClass.SoftwareName }, false, xbrlMappedTagClass.FootNote));
                xbrlClass.AddedTags.Add(xbrlMappedTagClass.DictionaryKey(), xbrlMappedTagClass);
            }

            if (xbrlClass.CompulsoryTags.TryGetValue("cipc-ca:SoftwareVersion", out xbrlMappedTagClass))
            {
                appendixDictionary.Add(xbrlMappedTagClass.DictionaryKey(), new XBRLAppendixClass(xbrlMappedTagClass, xbrlMappedTagClass.ConsolidationDimension(), xbrlMappedTagClass.Label, new List<string>() { xbrlClass.SoftwareVersion }, false, xbrlMappedTagClass.FootNote));
                xbrlClass.AddedTags.Add(xbrlMappedTagClass.DictionaryKey(), xbrlMappedTagClass);
            }

            // Consolidated entries are processed before separate ones. AddMultipleMappedItem marks
            // its tags as added, so the mapped-tag loop below skips them.
            foreach (var multipleMatchKVP in xbrlClass.ConsolidatedMemberMultipleTagsDictionary)
            {
                bodyNode.AddMultipleMappedItem(xbrlClass, multipleMatchKVP, appendixDictionary, Enums.XBRL_CONSOLIDATION_DIMENSIONS.CONSOLIDATED_MEMBER);
            }

            foreach (var multipleMatchKVP in xbrlClass.SeparateMemberMultipleTagsDictionary)
            {
                bodyNode.AddMultipleMappedItem(xbrlClass, multipleMatchKVP, appendixDictionary, Enums.XBRL_CONSOLIDATION_DIMENSIONS.SEPARATE_MEMBER);
            }

            foreach (var tagList in xbrlClass.MappedTags)
            {
                foreach (var xbrlTagClass in tagList.Value)
                {
                    if (!xbrlClass.AddedTags.ContainsKey(xbrlTagClass.DictionaryKey()))
                    {
                        // Labels of non-consolidated members get a " [Separate Member]" suffix,
                        // which also makes them sort apart in the appendix.
                        string labelConsolidationMember = xbrlTagClass.ConsolidationMember.Equals("ConsolidatedMember") ? xbrlTagClass.Label : xbrlTagClass.Label + " [Separate Member]";

                        // Order of preference: an explicit value wins over an AFS value, such as
                        // the income tax value set in DrawCellClass, and each marks the tag as
                        // added.
                        if (!string.IsNullOrEmpty(xbrlTagClass.ExplicitValue))
                        {
                            appendixDictionary.Add(xbrlTagClass.DictionaryKey(), new XBRLAppendixClass(xbrlTagClass, xbrlTagClass.ConsolidationDimension(), labelConsolidationMember, new List<string>() { xbrlTagClass.ExplicitValue }, false, xbrlTagClass.FootNote));
                            xbrlClass.AddedTags.Add(xbrlTagClass.DictionaryKey(), xbrlTagClass);
                        }
                        else if (!string.IsNullOrEmpty(xbrlTagClass.AFSValue))
                        {
                            appendixDictionary.Add(xbrlTagClass.DictionaryKey(), new XBRLAppendixClass(xbrlTagClass, xbrlTagClass.ConsolidationDimension(), labelConsolidationMember, new List<string>() { xbrlTagClass.AFSValue }, false, xbrlTagClass.FootNote));
                            xbrlClass.AddedTags.Add(xbrlTagClass.DictionaryKey(), xbrlTagClass);
                        }
                        else if (string.IsNullOrEmpty(xbrlTagClass.NamedRange) && string.IsNullOrEmpty(xbrlTagClass.StartRowGUID) && !string.IsNullOrEmpty(xbrlTagClass.FootNote))
                        {
                            appendixDictionary.Add(xbrlTagClass.DictionaryKey(), new XBRLAppendixClass(xbrlTagClass, xbrlTagClass.ConsolidationDimension(), labelConsolidationMember, new List<string>() { string.Empty }, false, xbrlTagClass.FootNote));
                            xbrlClass.AddedTags.Add(xbrlTagClass.DictionaryKey(), xbrlTagClass);
                        }
                    }
                }
            }

            // Each compulsory tag is checked under its current key and, once any prior-year fact
            // was emitted, under its prior-year key as well.
            foreach (var compulsoryTagEntry in xbrlClass.CompulsoryTags)
            {
                var compulsoryConsolidationKey = compulsoryTagEntry.Value.DictionaryKey();
                xbrlClass.CheckCompulsoryTag(false, compulsoryConsolidationKey, compulsoryTagEntry, appendixDictionary);

                if (xbrlClass.HasPriorTags)
                {
                    var compulsoryPriorConsolidationKey = compulsoryTagEntry.Value.PriorDictionaryKey();
                    xbrlClass.CheckCompulsoryTag(true, compulsoryPriorConsolidationKey, compulsoryTagEntry, appendixDictionary);
                }
            }

            // rowTop measures height within the current appendix page and starts at zero for the
            // first one.
            rowTop = XUnit.Zero;

            bodyNode.DrawAppendixHeader(xbrlClass, "Appendix - Additional XBRL Tags and Values", ref rowTop);

            // Entries are ordered by label and their keys copied to a list before drawing, so the
            // label order decides the page order.
            foreach (var xbrlAppendixClass in appendixDictionary.OrderBy(x => x.Value.Label).Select(x => x.Key).ToList())
            {
                var xbrlAppendixEntry = appendixDictionary[xbrlAppendixClass];

                StringBuilder valueBuilder = new StringBuilder();
                bool showValue = true;

                switch (xbrlAppendixEntry.XBRLTagClass.Type)
                {
                    case "monetaryItemType":

                        // A monetary entry without a footnote is shown only when at least one
                        // value is not blank, "-", "0" or "0.00"; an entry with a footnote is
                        // always shown.
                        if (string.IsNullOrEmpty(xbrlAppendixEntry.FootNote))
                        {
                            showValue = false;

                            foreach (var appendixValue in xbrlAppendixEntry.Values)
                            {
                                string checkValue = appendixValue.Trim();
                                if (!string.IsNullOrEmpty(checkValue) && !checkValue.Equals("-") && !checkValue.Equals("0") && !checkValue.Equals("0.00")) showValue = true;
                            }
                        }

                        if (showValue)
                        {
                            // Brackets make a value negative. Brackets, commas and spaces are
                            // stripped, dashes and blanks are skipped, and text that cannot be
                            // parsed adds nothing. Example: "1,200" and "(300)" sum to 900, and
                            // "(1,500)" alone gives -1500, written as "(1,500)".
                            decimal totalSum = 0;

                            foreach (var xbrlAppendixValue in xbrlAppendixEntry.Values)
                            {
                                decimal convertedValue;
                                bool valueNegative = xbrlAppendixValue.Contains("(") && xbrlAppendixValue.Contains(")");

                                string convertValue = xbrlAppendixValue.Trim().Replace("(", string.Empty).Replace(")", string.Empty).Replace(",", string.Empty).Replace(" ", string.Empty);

                                if (!string.IsNullOrEmpty(convertValue) && !"-".Equals(convertValue.Trim()))
                                {
                                    if (decimal.TryParse(convertValue, out convertedValue)) totalSum += valueNegative ? decimal.Zero - convertedValue : convertedValue;
                                }
                            }

                            // Commas in this custom format only turn on grouping, which follows
                            // the current culture's group sizes, and there are no decimal places.
                            // A zero sum is written as "0".
                            if (totalSum.Equals(decimal.Zero)) valueBuilder.Append("0");
                            else if (totalSum < decimal.Zero) valueBuilder.Append($"({Math.Abs(totalSum):#,###,##,####,##0})");
                            else valueBuilder.Append(totalSum.ToString(@"#,###,##,####,##0"));
                        }
                        else
                        {
                            // A hidden compulsory consolidated monetary entry is reported, because
                            // it will not appear in the output.
                            if (xbrlAppendixEntry.ConsolidationDimension.Equals(Enums.XBRL_CONSOLIDATION_DIMENSIONS.CONSOLIDATED_MEMBER) && xbrlAppendixEntry.XBRLTagClass.Compulsory) xbrlClass.Validations.Add(new XBRLValidationClass(xbrlAppendixEntry.XBRLTagClass.Label, "Hidden/Excluded Mandatory"));
                        }

                        break;
                    case "integerItemType":

                        // Spaces are removed from integer values; with more than one value each is
                        // followed by a line break, including the last.
                        if (xbrlAppendixEntry.Values != null)
                        {
                            foreach (var value in xbrlAppendixEntry.Values)
                            {
                                valueBuilder.Append(value.Replace(" ", string.Empty));
                                if (xbrlAppendixEntry.Values.Count > 1) valueBuilder.AppendLine();
                            }
                        }

                        break;
                    default:

                        if (xbrlAppendixEntry.Values != null)
                        {
                            foreach (var value in xbrlAppendixEntry.Values)
                            {
                                valueBuilder.Append(value);
                                if (xbrlAppendixEntry.Values.Count > 1) valueBuilder.AppendLine();
                            }
                        }

                        break;
                }

                if (showValue)
                {
                    // The collected text replaces the value list as one encoded string, so
                    // DrawXBRLAppendixClass draws a single value row for the entry.
                    xbrlAppendixEntry.Values = new List<string> { valueBuilder.ToString().HtmlEncode() };

                    bodyNode.DrawXBRLAppendixClass(xbrlClass, xbrlAppendixEntry, ref rowTop);

                    // The check comes after drawing, so an entry that crosses the page height
                    // stays on the old page. The page is closed and a new portrait page opened
                    // with no header.
                    if (rowTop > Statics.XUNITS.PORTRAIT_PAGE_HEIGHT)
                    {
                        bodyNode.DrawPageBottom(xbrlClass, PageOrientation.Portrait, null);
                        bodyNode.DrawPageTop(PageOrientation.Portrait, null, true, ref newPageTop);
                        rowTop = XUnit.Zero;
                    }
                }
            }

            // Pads the last page to full height. Example: if rowTop is 60% of the page height, an
            // empty row of the remaining 40% is drawn before the footer.
            if (rowTop > XUnit.Zero) bodyNode.DrawEmptyRow(Statics.XUNITS.PORTRAIT_PAGE_HEIGHT - rowTop, PageOrientation.Portrait, ref rowTop);

            bodyNode.DrawPageBottom(xbrlClass, PageOrientation.Portrait, null);

            // Each footnote relationship adds an ix:footnote to the hidden node, with ToRef as its
            // id and the encoded text as its content, and an ix:relationship linking FromRef to
            // ToRef in the resources node. It is also drawn as an untagged appendix row.
            if (xbrlClass.Relationships.Count > 0)
            {
                // FootNote Appendix
                rowTop = XUnit.Zero;

                bodyNode.DrawAppendixHeader(xbrlClass, "Appendix - Footnotes", ref rowTop);

                foreach (var relationship in xbrlClass.Relationships)
                {
                    var footNoteAtom = xbrlClass.RelationshipsNode.CreateChildNode("ix:footnote", relationship.ToRef, relationship.FootNote.HtmlEncode());
                    footNoteAtom.Attributes.Add("xml:lang", "en");

                    var relationshipAtom = xbrlClass.ResourcesNode.CreateChildNode("ix:relationship");
                    relationshipAtom.Attributes.Add("fromRefs", relationship.FromRef);
                    relationshipAtom.Attributes.Add("toRefs", relationship.ToRef);

                    var relationshipClass = new XBRLAppendixClass(null, Enums.XBRL_CONSOLIDATION_DIMENSIONS.NONE, relationship.Label, new List<string> { relationship.FootNote.HtmlEncode() }, false, string.Empty);

                    // With a null tag, DrawXBRLAppendixClass writes the footnote text as plain
                    // content and creates no fact.
                    bodyNode.DrawXBRLAppendixClass(xbrlClass, relationshipClass, ref rowTop);

                    if (rowTop > XUnit.FromCentimeter(Statics.XUNITS.PORTRAIT_PAGE_HEIGHT))
                    {
                        bodyNode.DrawPageBottom(xbrlClass, PageOrientation.Portrait, null);
                        bodyNode.DrawPageTop(PageOrientation.Portrait, null, true, ref newPageTop);
                        rowTop = XUnit.Zero;
                    }
                }

                if (rowTop > XUnit.Zero) bodyNode.DrawEmptyRow(Statics.XUNITS.PORTRAIT_PAGE_HEIGHT - rowTop, PageOrientation.Portrait, ref rowTop);

                bodyNode.DrawPageBottom(xbrlClass, PageOrientation.Portrait, null);
            }
            else
            {
                // When there are no footnotes, the empty ix:hidden container is removed from the
                // header.
                xbrlClass.HeaderNode.RemoveChild(xbrlClass.RelationshipsNode);
            }
        }

        /// <summary>
        /// Opens a portrait appendix page without a header, then draws a gap, a bold title row 1cm
        /// from the left and 19cm wide, and another gap, advancing rowTop by all three heights.
        /// </summary>
        internal static void DrawAppendixHeader(this HtmlNode bodyNode, XBRLClass xbrlClass, string header, ref XUnit rowTop)
        {
            XUnit rowHeight = XUnit.Zero;

            // rowHeight only receives the page-top output; with no header section it is never
            // changed.
            bodyNode.DrawPageTop(PageOrientation.Portrait, null, true, ref rowHeight);
            bodyNode.DrawEmptyRow(Statics.XUNITS.APPENDIX_LINE_HEIGHT_EMPTY, PageOrientation.Portrait, ref rowTop);
            bodyNode.AppendRowNode(Statics.XUNITS.APPENDIX_LINE_HEIGHT_HEADER, ref rowTop).DrawAppendixNode(xbrlClass, header, true, true, true, XUnit.FromCentimeter(1), XUnit.FromCentimeter(19));
            bodyNode.DrawEmptyRow(Statics.XUNITS.APPENDIX_LINE_HEIGHT_EMPTY, PageOrientation.Portrait, ref rowTop);
        }

        /// <summary>
        /// Turns one multiple-tag dictionary entry into a single appendix entry. The entry needs at
        /// least one recorded value and mapped tags for its key. The first mapped tag provides the
        /// key, label and tag used for the appendix fact. Every mapped tag under the key is marked
        /// as added and adds its footnote, and a key already present in the appendix dictionary
        /// gives a "Duplicate Mapping" validation instead.
        /// </summary>
        internal static void AddMultipleMappedItem(this HtmlNode bodyNode, XBRLClass xbrlClass, KeyValuePair<string, List<string>> multipleMatchKVP, Dictionary<string, XBRLAppendixClass> appendixDictionary, Enums.XBRL_CONSOLIDATION_DIMENSIONS consolidationDimension)
        {
            List<XBRLMappedTagClass> mappedTagClassList;
            if (multipleMatchKVP.Value.Count > 0 && xbrlClass.MappedTags.TryGetValue(multipleMatchKVP.Key, out mappedTagClassList))
            {
                XBRLMappedTagClass mappedTagClass = null;
                string labelConsolidationMember = string.Empty;
                string multipleValue = string.Empty;
                StringBuilder multipleBuilder = new StringBuilder();

                foreach (XBRLMappedTagClass xbrlMappedTagClass in mappedTagClassList)
                {
                    // The first tag in the list represents the group in the appendix dictionary
                    // and in the fact drawn later.
                    if (mappedTagClass == null) mappedTagClass = xbrlMappedTagClass;

                    // multipleValue is recomputed for every tag, so the type of the last tag in
                    // the list decides how the values are combined.
                    switch (xbrlMappedTagClass.Type)
                    {
                        case "monetaryItemType":

                            decimal combinedValue = 0;
                            foreach (var value in multipleMatchKVP.Value)
                            {
                                bool valueNegative = value.Contains("(") && value.Contains(")");
                                // A value that cannot be parsed leaves parsedValue at 0 and adds
                                // nothing to the total.
                                decimal.TryParse(value.Replace("(", string.Empty).Replace(")", string.Empty).Replace(",", string.Empty).Trim(), out decimal parsedValue);
                                if (valueNegative) parsedValue = decimal.Zero - parsedValue;
                                combinedValue += parsedValue;
                            }

                            // The second format section writes negatives in brackets. Example:
                            // "(500)" and "1,200" give "700", and "(500)" and "200" give "(300)".
                            multipleValue = $"{combinedValue.ToString(@"#,###,###,##0;(#,###,###,##0)")}";

                            break;

                        case "integerItemType":

                            StringBuilder multipleIntegerBuilder = new StringBuilder();

                            foreach (var value in multipleMatchKVP.Value) multipleIntegerBuilder.AppendLine(value.Replace(" ", string.Empty));

                            multipleValue = multipleIntegerBuilder.ToString();

                            break;

                        default:

                            StringBuilder multipleDefaultBuilder = new StringBuilder();

                            foreach (var value in multipleMatchKVP.Value) multipleDefaultBuilder.AppendLine(value);

                            multipleValue = multipleDefaultBuilder.ToString();

                            break;
                    };

                    if (!string.IsNullOrEmpty(xbrlMappedTagClass.FootNote)) multipleBuilder.AppendLine(xbrlMappedTagClass.FootNote);

                    // The label is taken once, from the first tag, with a suffix naming the member
                    // and the multiple origin.
                    if (string.IsNullOrEmpty(labelConsolidationMember))
                    {
                        labelConsolidationMember = xbrlMappedTagClass.Label + " [Multiple Tags or Values]";

                        switch (consolidationDimension)
                        {
                            case Enums.XBRL_CONSOLIDATION_DIMENSIONS.CONSOLIDATED_MEMBER: labelConsolidationMember = xbrlMappedTagClass.Label + " [Consolidated Member - Multiple Tags or Values]"; break;
                            case Enums.XBRL_CONSOLIDATION_DIMENSIONS.SEPARATE_MEMBER: labelConsolidationMember = xbrlMappedTagClass.Label + " [Separate Member - Multiple Tags or Values]"; break;
                        }
                    }

                    // Tags are marked as added here so the mapped-tag loop in AddAppendix does not
                    // list them again, and any prior-year tag turns on the prior compulsory
                    // checks.
                    if (!xbrlClass.AddedTags.ContainsKey(xbrlMappedTagClass.DictionaryKey()))
                    {
                        xbrlClass.AddedTags.Add(xbrlMappedTagClass.DictionaryKey(), xbrlMappedTagClass);
                        if (xbrlMappedTagClass.TaxYear > 0) xbrlClass.HasPriorTags = true;
                    }
                }

                var xbrlAppendixClass = new XBRLAppendixClass(mappedTagClass, consolidationDimension, labelConsolidationMember, new List<string> { multipleValue }, false, multipleBuilder.ToString());

                if (!appendixDictionary.ContainsKey(mappedTagClass.DictionaryKey()))
                    appendixDictionary.Add(mappedTagClass.DictionaryKey(), xbrlAppendixClass);
                else xbrlClass.Validations.Add(new XBRLValidationClass(labelConsolidationMember, "Duplicate Mapping"));
            }
        }

        /// <summary>
        /// Draws one appendix entry: a bold label row, one row per value and a 1cm gap, each row
        /// adding its height to rowTop. When the entry has a tag, each value row holds a real ix
        /// fact created by CreateXBRLTag, so the entry's footnote is registered against that fact's
        /// id.
        /// </summary>
        internal static void DrawXBRLAppendixClass(this HtmlNode bodyNode, XBRLClass xbrlClass, XBRLAppendixClass xbrlAppendixClass, ref XUnit rowTop)
        {
            bodyNode.AppendRowNode(Statics.XUNITS.APPENDIX_LINE_HEIGHT, ref rowTop).DrawAppendixNode(xbrlClass, xbrlAppendixClass.Label, false, true, true, XUnit.FromCentimeter(1), XUnit.FromCentimeter(19));

            for (int j = 0; j < xbrlAppendixClass.Values.Count; j++)
            {
                var xbrlValue = xbrlAppendixClass.Values[j].HtmlEncode();
                string footNote = xbrlAppendixClass.FootNote;
                var cellNode = bodyNode.AppendRowNode(Statics.XUNITS.APPENDIX_LINE_HEIGHT, ref rowTop).DrawAppendixNode(xbrlClass, string.Empty, false, false, false, XUnit.FromCentimeter(1), XUnit.FromCentimeter(19));

                if (xbrlAppendixClass.XBRLTagClass != null)
                {
                    // AddAttributes may rewrite xbrlValue, for example by stripping the sign, and
                    // the rewritten text is then written into the returned fact element.
                    cellNode.CreateXBRLTag(xbrlClass, xbrlAppendixClass.XBRLTagClass, ref xbrlValue, ref footNote).InnerHtml = xbrlValue;
                }
                else
                {
                    cellNode.InnerHtml = xbrlValue;
                }
            }

            bodyNode.DrawEmptyRow(XUnit.FromCentimeter(1), PageOrientation.Portrait, ref rowTop);
        }

        #endregion

        #region ********** HTML NODE HELPERS ********** //

        /// <summary>
        /// Adds each class in order through HtmlAgilityPack's AddClass; an empty list leaves the
        /// node unchanged.
        /// </summary>
        internal static void AddClasses(this HtmlNode htmlNode, List<string> classList)
        {
            foreach (string cssClass in classList) htmlNode.AddClass(cssClass);
        }

        #endregion
    }
}
