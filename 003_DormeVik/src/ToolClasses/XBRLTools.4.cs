/*
 * Assembles the pieces of an Inline XBRL (XHTML) export. InitExport produces the document
 * preamble, namespace declarations and stylesheet, and leaves the body open, so its text has to
 * come before any page content. AppendResource builds one xbrli:context block for each distinct
 * period and consolidation combination and caches it in the writer's HiddenResources dictionary,
 * returning the context id that facts refer to. The RenderPage methods write empty framing divs
 * into the HtmlTextWriter that the writer keeps for each worksheet. SubmitForValidation posts a
 * finished zip package to a remote validation service and saves the zip it gets back beside the
 * input.
 */
using DormeVik.Classes;
using DormeVik.Extensions;
using Infragistics.Win;
using RestSharp;
using SpreadsheetGear;
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Windows.Forms;

namespace DormeVik.ToolClasses {
    #region XBRL Tools

    public partial class XBRLTools {

        #region Common Methods

        /// <summary>
        /// Returns the opening text of the export as a single string. It contains the XML
        /// declaration, the html root element with every namespace prefix the facts may use, the
        /// head with its style block, and the opening body and wrapper tags. Nothing is closed
        /// after the wrapper div, so the caller's later text must close the div, body and html
        /// elements for the result to be well-formed XHTML.
        /// </summary>
        public static string InitExport(XBRLWriterClass xbrlWriter) {

            // Each fragment is added with AppendLine, so the result has one line per fragment.
            // That keeps the long namespace list readable in the saved file.
            StringBuilder html = new StringBuilder();

            html.AppendLine(@"<?xml version=""1.0"" encoding=""UTF-8""?> ");
            // The root element's attributes are spread over the following AppendLine calls. Its
            // start tag only ends at the xml:lang line, so no fragment before that may contain a
            // closing angle bracket.
            html.AppendLine(@"<html xmlns=""http://www.w3.org/1999/xhtml""");
            html.AppendLine(@"xmlns:ix=""http://www.xbrl.org/2013/inlineXBRL""");
            html.AppendLine(@"xmlns:link=""http://www.xbrl.org/2003/linkbase""");
            html.AppendLine(@"xmlns:xlink=""http://www.w3.org/1999/xlink""");
            html.AppendLine(@"xmlns:xbrli=""http://www.xbrl.org/2003/instance""");
            html.AppendLine(@"xmlns:cipc=""http://xbrl.cipc.co.za/taxonomy""");
            html.AppendLine(@"xmlns:xbrldi=""http://xbrl.org/2006/xbrldi""");
            html.AppendLine(@"xmlns:cipc-fdn=""http://xbrl.cipc.co.za/taxonomy/fdn""");
            html.AppendLine(@"xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance""");
            html.AppendLine(@"xmlns:msg=""http://xbrl.org/2010/message""");
            html.AppendLine(@"xmlns:reference_2=""http://xbrl.org/2008/reference""");
            html.AppendLine(@"xmlns:sev=""http://xbrl.org/2016/assertion-severity""");
            html.AppendLine(@"xmlns:iso4217=""http://www.xbrl.org/2003/iso4217""");
            html.AppendLine(@"xmlns:bf=""http://xbrl.org/2008/filter/boolean""");
            html.AppendLine(@"xmlns:rol_cipc=""http://xbrl.cipc.co.za/taxonomy/role""");
            html.AppendLine(@"xmlns:num=""http://www.xbrl.org/dtr/type/numeric""");
            html.AppendLine(@"xmlns:acf=""http://xbrl.org/2010/filter/aspect-cover""");
            html.AppendLine(@"xmlns:gen=""http://xbrl.org/2008/generic""");
            html.AppendLine(@"xmlns:formula=""http://xbrl.org/2008/formula""");
            html.AppendLine(@"xmlns:variable=""http://xbrl.org/2008/variable""");
            html.AppendLine(@"xmlns:ref=""http://www.xbrl.org/2006/ref""");
            html.AppendLine(@"xmlns:cipc-ca=""http://xbrl.cipc.co.za/taxonomy/ca""");
            html.AppendLine(@"xmlns:label=""http://xbrl.org/2008/label""");
            html.AppendLine(@"xmlns:nonnum=""http://www.xbrl.org/dtr/type/non-numeric""");
            html.AppendLine(@"xmlns:va=""http://xbrl.org/2008/assertion/value""");
            html.AppendLine(@"xmlns:enum=""http://xbrl.org/2014/extensible-enumerations""");
            html.AppendLine(@"xmlns:valm=""http://xbrl.org/2010/message/validation""");
            html.AppendLine(@"xmlns:cipc-ca-enum=""http://xbrl.cipc.co.za/taxonomy/ca/enum""");
            html.AppendLine(@"xmlns:xbrldt=""http://xbrl.org/2005/xbrldt""");
            html.AppendLine(@"xmlns:net=""http://www.xbrl.org/2009/role/net""");
            html.AppendLine(@"xmlns:cf=""http://xbrl.org/2008/filter/concept""");
            html.AppendLine(@"xmlns:negated=""http://www.xbrl.org/2009/role/negated""");
            html.AppendLine(@"xmlns:ea=""http://xbrl.org/2008/assertion/existence""");
            html.AppendLine(@"xmlns:reference=""http://www.xbrl.org/2009/role/reference""");
            html.AppendLine(@"xmlns:validation=""http://xbrl.org/2008/validation""");
            html.AppendLine(@"xmlns:df=""http://xbrl.org/2008/filter/dimension""");
            html.AppendLine(@"xmlns:xl=""http://www.xbrl.org/2003/XLink""");
            html.AppendLine(@"xmlns:pf=""http://xbrl.org/2008/filter/period""");
            html.AppendLine(@"xmlns:ca=""http://xbrl.org/2008/assertion/consistency""");
            html.AppendLine(@"xmlns:gf=""http://xbrl.org/2008/filter/general""");
            // Only the taxonomy prefix that matches the writer's disclosure type is declared. Full
            // IFRS gets ifrs-full and the SME standard gets ifrs-smes, and any other value
            // declares neither. Facts and contexts that use a prefix must agree with this choice,
            // as AppendResource does when it writes the scenario dimension.
            switch (xbrlWriter.DisclosureType) {
                case EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_FULL:
                    html.AppendLine(@"xmlns:ifrs-full=""http://xbrl.ifrs.org/taxonomy/2016-03-31/ifrs-full""");
                    break;
                case EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_SMES:
                    html.AppendLine(@"xmlns:ifrs-smes=""http://xbrl.ifrs.org/taxonomy/2016-03-31/ifrs-smes""");
                    break;
            }
            html.AppendLine(@"xmlns:mf=""http://xbrl.org/2008/filter/match""");
            html.AppendLine(@"xmlns:rol_cipc_dim=""http://xbrl.cipc.co.za/taxonomy/role/dimensions""");
            html.AppendLine(@"xmlns:rol_cipc_enum=""http://xbrl.cipc.co.za/taxonomy/role/enum""");
            html.AppendLine(@"xmlns:ixt=""http://www.xbrl.org/inlineXBRL/transformation/2015-02-26""");
            // xml:lang closes the root start tag, and the head section follows.
            html.AppendLine(@"xml:lang=""en"">");
            html.AppendLine(@"<head>");
            html.AppendLine(@"<meta http-equiv=""Content-Type"" content=""text/xhtml+xml; charset=UTF-8""/>");
            // The title is written as the literal token {{title}}. This method never substitutes a
            // value for it.
            html.AppendLine(@"<title>{{title}}</title>");
            html.AppendLine(@"  <style type=""text/css"">");
            html.AppendLine(@"    body { font-family: Calibri,Candara,Segoe,Segoe UI, Optima, Arial, sans-serif; }");
            html.AppendLine(@"    body { background-color: #eee; }");
            html.AppendLine(@"    table { width: 100%; }");
            html.AppendLine(@"    hr { border-top: 0.5px solid #aaa; margin: 0px; }");
            html.AppendLine(@"    .page-top { margin-right: auto; margin-left: auto; margin-top: 24px; border: 1px solid #ccc; border-bottom: 0; background-color: #fff; padding: 8px 40px 8px 8px; display: flex; flex-direction: column; }");
            html.AppendLine(@"    .page-bottom { margin-right: auto; margin-left: auto; border: 1px solid #ccc; border-top: 0px; background-color: #fff; padding: 8px 40px 8px 8px; display: flex; flex-direction: column; }");
            html.AppendLine(@"    .page-content { flex: 1 0 auto; margin-right: auto; margin-left: auto; background-color: #fff; border: 1px solid #ccc; border-top: 0; border-bottom: 0; }");
            // The portrait and landscape classes cap the page width. They are combined with
            // page-top and page-bottom by the RenderPage methods below.
            html.AppendLine(@"    .portrait { max-width: 830px; }");
            html.AppendLine(@"    .landscape { max-width: 1130px; }");
            html.AppendLine(@"    .portrait { max-width: 830px; /*min-height: 1130px;*/ }");
            html.AppendLine(@"    .landscape { max-width: 1130px; /*min-height: 830px;*/ }");
            html.AppendLine(@"    .empty-row { min-height: 16px; }");
            html.AppendLine(@"    .page { margin-right: auto; margin-left: auto; margin-top: 24px; border: 1px solid #ccc; background-color: #fff; padding: 8px 40px 8px 8px; display: flex; flex-direction: column; }");
            html.AppendLine(@"    .page-header { padding-left: 46px; padding-bottom: 16px; }");
            html.AppendLine(@"    .page-content { flex: 1 0 auto; }");
            html.AppendLine(@"    .page-footer { min-height: 32px; padding-right: 46px; padding-left: 46px; }");
            html.AppendLine(@"    .body: after, .clearfix: after, .container-fluid:after, .container: after, .dl-horizontal dd: after, .footer: after, .page.header:after, .page: after, .row: after { clear: both; }");
            html.AppendLine(@"    .body:after, .body: before, .clearfix: after, .clearfix: before, .container-fluid:after, .container-fluid:before, .container: after, .container: before, .dl-horizontal dd: after, .dl-horizontal dd: before, .footer: after, .footer: before, .page.header:after, .page.header:before, .page: after, .page: before, .row: after, .row: before { content: "" ""; display: table; }");
            html.AppendLine(@"    *, :after, :before { -moz-box-sizing: border-box; box-sizing: border-box; }");
            // Negative amounts are shown in brackets through CSS pseudo-elements, not by putting
            // brackets in the text. The tagged number therefore stays a plain value while the
            // reader sees, for example, (1 500).
            html.AppendLine(@"    .negativeAmount::before { content: ""(""; }");
            html.AppendLine(@"    .negativeAmount::after { content: "")""; }");
            html.AppendLine(@"    .positiveAmount { }");
            // Tagged items always show a pointer cursor. In a draft they also get the
            // application's highlight colour as a background, converted to a hex string, so tagged
            // facts stand out. A final export leaves the rule with just the cursor.
            html.AppendLine(@"    .xbrl-item { cursor: pointer; " + (xbrlWriter.Draft ? "background-color: " + CommonTools.ColourToHex(DXD.APPLICATION.XBRL_HIGHLIGHT_COLOR) + "; " : string.Empty) + "}");
            html.AppendLine(@"    .rightAlign { text-align: right; }");
            // The fixed top menu bar uses two icons under a relative XBRL folder. They only show
            // if that folder sits beside the saved file.
            html.AppendLine(@"    .topMenu { padding: 16px 10px 10px 60px; background-image: url(XBRL/Jalravia.ico); background-size: 48px 48px; background-repeat: no-repeat; display: block; position: fixed; top: 0; width: 100%; height: 54px; border-bottom: 2px solid gray; background-color: white; text-align: left; vertical-align: middle; margin-left: -6px; }");
            html.AppendLine(@"    .topMenuLeft { float: left; }");
            html.AppendLine(@"    .topMenuRight { float: right; background-image: url(XBRL/XBRL.ico); background-size: 48px 48px; background-repeat: no-repeat; display: block; background-position: right; padding-right: 60px; color: gray; }");
            // These three classes start out hidden. Elements marked as block tags,
            // off-trial-balance or missing compulsory values stay invisible unless something later
            // overrides the display rule.
            html.AppendLine(@"    .block-tags { display:none; }");
            html.AppendLine(@"    .off-tb { display:none; }");
            html.AppendLine(@"    .missing-compulsory { display:none; }");
            html.AppendLine(@"    .tooltip { position: relative; }");
            // Tooltip text starts out invisible and transparent, with a one-second opacity
            // transition.
            html.AppendLine(@"    .tooltip .tooltiptext { font-size:12px; visibility:hidden; width:256px; background-color:#555; color:#fff; text-align:left; border-radius:6px; padding:8px; position:absolute; z-index:1; bottom:125%; left:50%; margin-left:-120px; opacity:0; transition:opacity 1s; }");
            html.AppendLine(@"    .tooltip .tooltiptext::after { content:""""; position:absolute; top:100%; left:50%; margin-left:-5px; border-width:5px; border-style:solid; border-color:#555 transparent transparent transparent; }");
            // Only a draft gets the hover rule that reveals tooltip text, plus a minified
            // stylesheet for tpd- prefixed tooltip elements. In a final export the tooltiptext
            // spans exist but never become visible.
            if (xbrlWriter.Draft) {
                html.AppendLine(@"    .tooltip:hover .tooltiptext { visibility: visible; opacity: 1; }");
                html.AppendLine(@".tpd-content-relative,.tpd-title-relative{width:100%}.tpd-content,.tpd-title{font-size:11px;line-height:16px;color:#fff}.tpd-backgrounds,.tpd-stem{-webkit-transform-origin:0 0;left:0}.tpd-background-box,.tpd-close,.tpd-content-wrapper,.tpd-shift-stem,.tpd-stem,.tpd-stem-side,.tpd-title-wrapper{overflow:hidden}.tpd-tooltip{position:absolute;box-sizing:content-box}.tpd-tooltip [class^=tpd-]{box-sizing:inherit}.tpd-content,.tpd-spinner-spin,.tpd-title{box-sizing:border-box!important}.tpd-content-wrapper{position:absolute;top:0;left:0;float:left;width:100%;height:100%}.tpd-content,.tpd-content-relative,.tpd-content-relative-padder,.tpd-content-spacer,.tpd-title,.tpd-title-relative,.tpd-title-relative-padder,.tpd-title-wrapper{position:relative;float:left}.tpd-content{clear:both;padding:10px}.tpd-has-inner-close .tpd-content-relative .tpd-content{padding-right:0!important}.tpd-tooltip .tpd-content-no-padding{padding:0!important}.tpd-title-spacer{float:left}.tpd-title{padding:10px;font-weight:700;text-transform:uppercase}.tpd-background-box,.tpd-background-shadow,.tpd-backgrounds,.tpd-close,.tpd-frames,.tpd-skin{position:absolute;top:0}.tpd-has-title-close .tpd-title{padding-right:0!important}.tpd-close{right:0;width:28px;height:28px;cursor:pointer;color:#fff}.tpd-close-icon{float:left;font-family:Arial,Baskerville,monospace;font-weight:400;font-style:normal;text-decoration:none;width:28px;height:28px;font-size:28px;line-height:28px;text-align:center}.tpd-frames,.tpd-skin{left:0}.tpd-frames .tpd-frame{float:left;width:100%;height:100%;clear:both;display:none}.tpd-visible-frame-bottom .tpd-frame-bottom,.tpd-visible-frame-left .tpd-frame-left,.tpd-visible-frame-right .tpd-frame-right,.tpd-visible-frame-top .tpd-frame-top{display:block}.tpd-backgrounds{width:100%;height:100%;transform-origin:0 0}.tpd-background-shadow{left:0;width:100%;height:100%;background-color:transparent;pointer-events:none}.tpd-no-shadow .tpd-skin .tpd-background-shadow{box-shadow:none!important}.tpd-background-box{left:0;height:100%;width:100%}.tpd-no-stem .tpd-background-box,.tpd-no-stem .tpd-shift-stem{display:none}.tpd-no-stem .tpd-background-box-top{display:block}.tpd-background-loading,.tpd-is-loading .tpd-background,.tpd-is-loading .tpd-content-wrapper,.tpd-is-loading .tpd-title-wrapper{display:none}.tpd-background-box-shift,.tpd-background-box-shift-further{position:relative;float:left;width:100%;height:100%}.tpd-shift-stem,.tpd-shift-stem-side,.tpd-stem,.tpd-stem-point,.tpd-stem-spacer,.tpd-stem-triangle{position:absolute}.tpd-background{border-radius:10px;float:left;clear:both;background:0 0;-webkit-background-clip:padding-box;background-clip:padding-box;border-style:solid;border-width:1px;border-color:rgba(255,255,255,.1)}.tpd-no-radius .tpd-skin .tpd-frames .tpd-frame .tpd-backgrounds .tpd-background{border-radius:0}.tpd-background-content,.tpd-background-title{float:left;clear:both;width:100%;background-color:#282828}.tpd-background-border-hack{position:absolute;top:0;left:0;width:100%;height:100%;border-style:solid}.tpd-background-box-top{top:0}.tpd-background-box-bottom{bottom:0}.tpd-background-box-left{left:0}.tpd-background-box-right{right:0}.tpd-shift-stem{top:0;left:0}.tpd-frame-bottom .tpd-shift-stem-side,.tpd-frame-top .tpd-shift-stem-side{width:100%}.tpd-frame-left .tpd-shift-stem-side,.tpd-frame-right .tpd-shift-stem-side{height:100%}.tpd-stem{top:0;width:16px;height:8px;margin-left:3px;margin-top:2px;transform-origin:0 0}.tpd-tooltip .tpd-skin .tpd-frames .tpd-frame .tpd-shift-stem .tpd-stem-reset{margin:0!important}.tpd-stem-spacer{top:0;left:0;width:100%;height:100%}.tpd-stem-reset .tpd-stem-spacer{margin-top:0}.tpd-stem-point{width:100px;top:0;left:50%}.tpd-stem-downscale,.tpd-stem-transform{float:left;width:100%;height:100%;-webkit-transform-origin:0 0;transform-origin:0 0;position:relative}.tpd-stem-side{width:50%;height:100%;float:left;position:relative}.tpd-stem-side-inversed{-webkit-transform:scale(-1,1);transform:scale(-1,1)}.tpd-stem-triangle{width:0;height:0;border-bottom-style:solid;border-left-color:transparent;border-left-style:solid;top:0;left:0}.tpd-stem-border,.tpd-stem-border-corner{position:absolute;left:50%;border-right-style:solid;border-right-width:0;height:100%;top:0}.tpd-stem-border{width:20px;background-color:#fff;border-right-color:#fff}.tpd-stem *{z-index:0;zoom:1}.tpd-stem-border-center-offset,.tpd-stem-border-center-offset-inverse{float:left;position:relative;width:100%;height:100%;overflow:hidden}.tpd-stem-notransform{float:left;width:100%;height:100%;position:relative}.tpd-stem-notransform .tpd-stem-border{height:100%;position:relative;float:left;top:0;left:0;margin:0}.tpd-spinner,.tpd-stem-notransform .tpd-stem-border-center{position:absolute}.tpd-stem-notransform .tpd-stem-border-corner{background:#fff;border:0;top:auto;left:auto}.tpd-stem-notransform .tpd-stem-border-center,.tpd-stem-notransform .tpd-stem-triangle{height:0;border:0;left:50%}.tpd-stem-transform-left{-webkit-transform:rotate(-90deg) scale(-1,1);transform:rotate(-90deg) scale(-1,1)}.tpd-stem-transform-right{-webkit-transform:rotate(90deg) translate(0,-100%);transform:rotate(90deg) translate(0,-100%)}.tpd-stem-transform-bottom{-webkit-transform:scale(1,-1) translate(0,-100%);transform:scale(1,-1) translate(0,-100%)}.tpd-spinner{top:50%;left:50%;width:46px;height:36px}.tpd-spinner-spin{position:relative;float:left;margin:8px 0 0 13px;text-indent:-9999em;border-top:2px solid rgba(255,255,255,.2);border-right:2px solid rgba(255,255,255,.2);border-bottom:2px solid rgba(255,255,255,.2);border-left:2px solid #fff;-webkit-animation:tpd-spinner-animation 1.1s infinite linear;animation:tpd-spinner-animation 1.1s infinite linear}.tpd-spinner-spin,.tpd-spinner-spin:after{border-radius:50%;width:20px;height:20px}@-webkit-keyframes tpd-spinner-animation{0%{-webkit-transform:rotate(0);transform:rotate(0)}100%{-webkit-transform:rotate(360deg);transform:rotate(360deg)}}@keyframes tpd-spinner-animation{0%{-webkit-transform:rotate(0);transform:rotate(0)}100%{-webkit-transform:rotate(360deg);transform:rotate(360deg)}}.tpd-is-loading .tpd-background-loading{display:block}.tpd-tooltip-measuring{top:0;left:0;position:absolute;max-width:100%;width:100%}.tpd-tooltip-measuring .tpd-skin,.tpd-tooltip-measuring .tpd-spinner{display:none}.tpd-tooltip-measuring .tpd-content-wrapper,.tpd-tooltip-measuring .tpd-title-wrapper{display:block}.tpd-tooltip a,.tpd-tooltip a:hover{color:grey;text-decoration:underline}.tpd-tooltip a:hover{color:#6c6c6c}.tpd-size-x-small .tpd-content,.tpd-size-x-small .tpd-title{padding:7px 8px;font-size:10px;line-height:15px}.tpd-size-x-small .tpd-background{border-radius:5px}.tpd-size-x-small .tpd-stem{width:12px;height:6px;margin-left:4px;margin-top:2px}.tpd-size-x-small.tpd-no-radius .tpd-stem{margin-left:7px}.tpd-size-x-small .tpd-close{margin-bottom:1px}.tpd-size-x-small .tpd-spinner{width:35px;height:29px}.tpd-size-x-small .tpd-spinner-spin{margin:6px 0 0 9px}.tpd-size-x-small .tpd-spinner-spin,.tpd-size-x-small .tpd-spinner-spin:after{width:17px;height:17px}.tpd-size-small .tpd-content,.tpd-size-small .tpd-title{padding:8px;font-size:10px;line-height:16px}.tpd-size-small .tpd-background{border-radius:6px}.tpd-size-large .tpd-background,.tpd-size-medium .tpd-background{border-radius:8px}.tpd-size-small .tpd-stem{width:14px;height:7px;margin-left:5px;margin-top:2px}.tpd-size-small.tpd-no-radius .tpd-stem{margin-left:8px}.tpd-size-small .tpd-close{margin:2px 1px}.tpd-size-small .tpd-spinner{width:42px;height:32px}.tpd-size-small .tpd-spinner-spin{margin:7px 0 0 13px}.tpd-size-small .tpd-spinner-spin,.tpd-size-small .tpd-spinner-spin:after{width:18px;height:18px}.tpd-size-medium .tpd-content,.tpd-size-medium .tpd-title{padding:10px;font-size:11px;line-height:16px}.tpd-size-medium .tpd-stem{width:16px;height:8px;margin-left:6px;margin-top:2px}.tpd-size-medium.tpd-no-radius .tpd-stem{margin-left:10px}.tpd-size-medium .tpd-close{margin:4px 2px}.tpd-size-medium .tpd-spinner{width:50px;height:36px}.tpd-size-medium .tpd-spinner-spin{margin:8px 0 0 15px}.tpd-size-medium .tpd-spinner-spin,.tpd-size-medium .tpd-spinner-spin:after{width:20px;height:20px}.tpd-size-large .tpd-content,.tpd-size-large .tpd-title{padding:10px;font-size:13px;line-height:18px}.tpd-size-large .tpd-stem{width:18px;height:9px;margin-left:7px;margin-top:2px}.tpd-size-large.tpd-no-radius .tpd-stem{margin-left:10px}.tpd-size-large .tpd-close{margin:5px 2px}.tpd-size-large .tpd-spinner{width:54px;height:38px}.tpd-size-large .tpd-spinner-spin{margin:9px 0 0 17px}.tpd-size-large .tpd-spinner-spin,.tpd-size-large .tpd-spinner-spin:after{width:20px;height:20px}.tpd-skin-dark .tpd-close,.tpd-skin-dark .tpd-content,.tpd-skin-dark .tpd-title{color:#fff}.tpd-skin-dark .tpd-background-content,.tpd-skin-dark .tpd-background-title{background-color:#282828}.tpd-skin-dark .tpd-background{border-width:1px;border-color:rgba(255,255,255,.1)}.tpd-skin-dark .tpd-title-wrapper{border-bottom:1px solid #404040}.tpd-skin-dark .tpd-spinner-spin{border-color:rgba(255,255,255,.2);border-left-color:#fff}.tpd-skin-dark a{color:#ccc}.tpd-skin-dark a:hover{color:silver}");
            }
            html.AppendLine(@"  </style>");
            html.AppendLine(@"</head>");
            html.AppendLine(@"<body>");
            // The wrapper div is left open so the page content written later sits inside it.
            html.AppendLine(@"<div id=""wrapper"">");

            return html.ToString();
        }
        
        /// <summary>
        /// Returns the id of the xbrli:context that matches the resource's period type and
        /// consolidation setting. The context XML is built only the first time an id is seen. For
        /// example, with Consolidation true, CONSOLIDATED_MEMBER and PeriodType "Instant", the id
        /// is "context_consolidated_instant", and a second call with the same settings returns that
        /// id without rebuilding anything.
        /// </summary>
        public static string AppendResource(XBRLResourceClass resourceClass) {

            String context = String.Empty;
            // An empty or null period type counts as "duration". Any other text is lower-cased, so
            // "Instant" and "INSTANT" both produce the same id suffix and both take the instant
            // branch below.
            String periodType = String.IsNullOrEmpty(resourceClass.PeriodType) ? "duration" : resourceClass.PeriodType.ToLower();
            String registrationNumber = resourceClass.RegistrationNumber;

            // Without consolidation the dimension type is forced to NONE, whatever
            // ConsolidationDimensionType holds. Non-consolidated resources therefore all share the
            // plain context_duration or context_instant ids.
            EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES consolidationDimensionType = EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.NONE;
            if (resourceClass.Consolidation) {
                consolidationDimensionType = resourceClass.ConsolidationDimensionType;
            }

            switch (consolidationDimensionType) {
                case EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.NONE:
                    context = String.Concat("context_", periodType);
                    break;
                case EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER:
                    context = String.Concat("context_consolidated_", periodType);
                    break;
                case EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.SEPARATE_MEMBER:
                    context = String.Concat("context_separate_", periodType);
                    break;
            }

            // HiddenResources acts as a cache keyed by context id, and the first block stored
            // under an id wins. Later calls with the same id but a different registration number
            // or different dates reuse the earlier block unchanged. The check also keeps Add from
            // throwing on a duplicate key.
            if (!resourceClass.XBRLWriter.HiddenResources.ContainsKey(context)) {

                StringBuilder resource = new StringBuilder();

                resource.AppendLine("        <xbrli:context id=\"" + context + "\">");
                resource.AppendLine("          <xbrli:entity>");
                // The entity is identified by the resource's registration number inside a fixed
                // identifier scheme. The number is inserted into the XML exactly as given.
                resource.AppendLine("            <xbrli:identifier scheme=\"http://www.cipc.co.za/\">" + registrationNumber + "</xbrli:identifier>");
                resource.AppendLine("          </xbrli:entity>");
                resource.AppendLine("          <xbrli:period>");

                // Only the exact lower-cased value "duration" produces a start and end date. Every
                // other period type becomes an instant at the year end date. Dates use the
                // yyyy-MM-dd form, for example 2023-02-28.
                if (periodType == "duration") {
                    resource.AppendLine("            <xbrli:startDate>" + resourceClass.YearStartDate.ToString("yyyy-MM-dd") + "</xbrli:startDate>");
                    resource.AppendLine("            <xbrli:endDate>" + resourceClass.YearEndDate.ToString("yyyy-MM-dd") + "</xbrli:endDate>");
                }
                else {
                    resource.AppendLine("            <xbrli:instant>" + resourceClass.YearEndDate.ToString("yyyy-MM-dd") + "</xbrli:instant>");
                }

                resource.AppendLine("          </xbrli:period>");

                // Consolidated and separate contexts add a scenario with an explicit member on the
                // consolidated-and-separate axis. The prefix follows the disclosure type, matching
                // the namespace that InitExport declared. NONE adds no scenario.
                switch (consolidationDimensionType) {
                    case EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER:
                        resource.AppendLine("          <xbrli:scenario>");
                        switch (resourceClass.DisclosureType) {
                            case EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_FULL:
                                resource.AppendLine("            <xbrldi:explicitMember dimension=\"ifrs-full:ConsolidatedAndSeparateFinancialStatementsAxis\">ifrs-full:ConsolidatedMember</xbrldi:explicitMember>");
                                break;
                            case EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_SMES:
                                resource.AppendLine("            <xbrldi:explicitMember dimension=\"ifrs-smes:ConsolidatedAndSeparateFinancialStatementsAxis\">ifrs-smes:ConsolidatedMember</xbrldi:explicitMember>");
                                break;
                        }
                        resource.AppendLine("          </xbrli:scenario>");
                        break;
                    case EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.SEPARATE_MEMBER:
                        resource.AppendLine("          <xbrli:scenario>");
                        switch (resourceClass.DisclosureType) {
                            case EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_FULL:
                                resource.AppendLine("            <xbrldi:explicitMember dimension=\"ifrs-full:ConsolidatedAndSeparateFinancialStatementsAxis\">ifrs-full:SeparateMember</xbrldi:explicitMember>");
                                break;
                            case EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_SMES:
                                resource.AppendLine("            <xbrldi:explicitMember dimension=\"ifrs-smes:ConsolidatedAndSeparateFinancialStatementsAxis\">ifrs-smes:SeparateMember</xbrldi:explicitMember>");
                                break;
                        }
                        resource.AppendLine("          </xbrli:scenario>");
                        break;
                }
                resource.AppendLine("        </xbrli:context>");

                //Cache the resource
                resourceClass.XBRLWriter.HiddenResources.Add(context, resource.ToString());
            }

            // The id is returned whether or not the block was built on this call, so callers can
            // use it directly as the fact's context reference.
            return context;
        }

        /// <summary>
        /// Uploads a zip package for validation and writes the reply beside it. Returns the path of
        /// the result file, or null when DownloadData gives back no data. The remote service's own
        /// failures are not checked here, so any bytes it returns are saved as the result.
        /// </summary>
        public static String SubmitForValidation(String fileName) {

            FileInfo fileInfo = new FileInfo(fileName);
            var client = new RestClient("https://validation.cipc.co.za/");
            var request = new RestRequest("bushchat-api/ws1000/ws1001", Method.POST);
            request.AddHeader("Content-Type", "application/zip");
            request.AddHeader("Accept", "application/zip");
            request.AddParameter("arguments", "-sp IXBRL,XBRL,Dimension,Formula -X");
            // relativeSource is the package's file name without ".zip". For example, "Filing.zip"
            // is sent as "Filing".
            request.AddParameter("relativeSource", fileInfo.Name.Replace(".zip", string.Empty));
            // The whole file is read into memory and sent as the "input" part of the request, with
            // the full path as its file name.
            request.AddFile("input", File.ReadAllBytes(fileInfo.FullName), fileInfo.FullName);
            // The timeout is in milliseconds, so 300000 allows the call up to five minutes.
            request.Timeout = 300000;

            var response = client.DownloadData(request);
            if (response != null) {
                // The result path replaces ".zip" with "_Result.zip" throughout the full path. For
                // example, C:\out\Filing.zip becomes C:\out\Filing_Result.zip. WriteAllBytes
                // replaces any earlier result at that path.
                String resultFileName = fileInfo.FullName.Replace(".zip", "_Result.zip");
                File.WriteAllBytes(resultFileName, response);
                return resultFileName;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Finds the body writer registered for the worksheet name and writes a page-top div into
        /// it. The two-argument form of RenderPageTop does the writing.
        /// </summary>
        public static void RenderPageTop(XBRLWriterClass xbrlWriter, String worksheet, Image backgroundImage, Boolean landscape) {
            RenderPageTop(xbrlWriter.BodyHTMLWritersDictionary[worksheet], backgroundImage, landscape);
        }

        /// <summary>
        /// Writes an empty div that opens a page frame. The div carries the page-top class plus
        /// portrait or landscape, which sets its maximum width through InitExport's stylesheet.
        /// AddAttribute must be called before the begin tag, because HtmlTextWriter attaches
        /// pending attributes to the next tag it renders.
        /// </summary>
        public static void RenderPageTop(HtmlTextWriter htmlWriter, Image backgroundImage = null, Boolean landscape = false) {

            htmlWriter.AddAttribute(HtmlTextWriterAttribute.Class, "page-top " + (landscape ? "landscape" : "portrait"));
            htmlWriter.RenderBeginTagWithLineFeed(HtmlTextWriterTag.Div, "page-top");
            htmlWriter.RenderEndTagWithLineFeed("page top");
        }

        /// <summary>
        /// Same worksheet lookup as the RenderPageTop overload, then writes the page-bottom div.
        /// </summary>
        public static void RenderPageBottom(XBRLWriterClass xbrlWriter, String worksheet, Image backgroundImage, Boolean landscape) {
            RenderPageBottom(xbrlWriter.BodyHTMLWritersDictionary[worksheet], backgroundImage, landscape);
        }

        /// <summary>
        /// Writes the empty div that closes a page frame. It uses the page-bottom class with the
        /// portrait or landscape width, matching the page-top div.
        /// </summary>
        public static void RenderPageBottom(HtmlTextWriter htmlWriter, Image backgroundImage = null, Boolean landscape = false) {
            htmlWriter.AddAttribute(HtmlTextWriterAttribute.Class, "page-bottom " + (landscape ? "landscape" : "portrait"));
            // The inline page-break-after style ends every rendered page with a print page break.
            // Both attributes have to be set before RenderBeginTagWithLineFeed, or they would not
            // be attached to this div.
            htmlWriter.AddStyleAttribute("page-break-after", "always");
            htmlWriter.RenderBeginTagWithLineFeed(HtmlTextWriterTag.Div, "page-bottom");
            htmlWriter.RenderEndTagWithLineFeed("page bottom");
        }

        #endregion

    }

    #endregion

}
