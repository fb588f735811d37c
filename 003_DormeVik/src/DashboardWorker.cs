/*
 * Builds a self-contained HTML summary page from accounting and review data. GetDashboardValues
 * reads a trial balance collection, the tax years and several global collections under
 * DXD.COLLECTIONS, and packs totals, chart series and list rows into a DashboardClass.
 * ExportDashboardHTML then writes the page markup and embeds two inline scripts.
 * ExportDashboardValues turns that DashboardClass into a $.Values object, and
 * ExportDashboardScript emits code that reads $.Values and fills the page's spans, charts, tables
 * and knobs. The element ids in the markup and the property names in $.Values link these methods
 * together, so renaming one side means renaming the others.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using DormeVik.Classes;
using DormeVik.Classes.ToolClasses;
using DormeVik.Extensions;
using DormeVik.ToolClasses;

using DranoVex.Views;

using Newtonsoft.Json;

namespace DormeVik
{
  /// <summary>
  /// Every member shown here is static, so building and exporting a dashboard needs no instance of
  /// this class and carries no state between calls.
  /// </summary>
  public  class DashboardWorker : BaseWorker
    {

        #region ExportDashboardHTML
        /// <summary>
        /// Writes the complete dashboard page for dashboardClass to path. The markup holds only
        /// localized captions and placeholder text, and every figure arrives through the two
        /// embedded scripts when the browser runs them. Stylesheets and scripts are referenced by
        /// relative paths under css/ and js/, so those folders must sit beside the written file.
        /// When path is null or empty the page is built and then discarded, because the method
        /// returns nothing.
        /// </summary>
        public static void ExportDashboardHTML(DashboardClass dashboardClass, string path, string locale)
        {

            
            // Every line of the page is appended here in document order, and nothing touches the
            // disk until the whole page is built.
            StringBuilder sb = new StringBuilder();

            // Only the exact string "Arabic" loads a translation table. Any other locale,
            // including null, leaves this dictionary empty for every LocalizedText call below.
            Dictionary<string, string> localizationDictionary = new Dictionary<string, string>();
            if (locale == "Arabic")
            {
                localizationDictionary = LocalizationTools.ArabicLocalizationDictionary();
            }

            // The markup is emitted verbatim, so any change to an element id below must be matched
            // in the selectors of ExportDashboardScript.
            sb.AppendLine("<!DOCTYPE html>");
            sb.AppendLine("<html>");
            sb.AppendLine("  <head>");
            // Declares UTF-8, which matches File.WriteAllText at the end, because that overload
            // writes UTF-8 without a byte order mark.
            sb.AppendLine("    <meta charset=\"utf-8\">");
            sb.AppendLine("    <meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\">");
            sb.AppendLine("    <title>Jalravia Client Summary</title>");
            sb.AppendLine("    <meta content=\"width=device-width, initial-scale=1, maximum-scale=1, user-scalable=no\" name=\"viewport\">");

            // These relative paths are resolved against the folder that holds the written HTML
            // file.
            sb.AppendLine("    <link rel=\"stylesheet\" href=\"css/bootstrap.min.css\">");
            sb.AppendLine("    <link rel=\"stylesheet\" href=\"css/font-awesome.min.css\">");
            sb.AppendLine("    <link rel=\"stylesheet\" href=\"css/ionicons.min.css\">");
            sb.AppendLine("    <link rel=\"stylesheet\" href=\"css/Jalravia.css\">");

            sb.AppendLine("  </head>");
            sb.AppendLine("");
            // The body classes select the page skin from the stylesheets linked above.
            sb.AppendLine("  <body class=\"hold-transition skin-blue\">");
            sb.AppendLine("    <div class=\"wrapper\">");
            sb.AppendLine("");
            sb.AppendLine("      <!-- Content Wrapper. Contains page content -->");
            sb.AppendLine("      <div class=\"content-wrapper\">");
            sb.AppendLine("");
            sb.AppendLine("        <!-- Main content -->");
            sb.AppendLine("        <section class=\"content\">");
            sb.AppendLine("");
            sb.AppendLine("          <!-- Top Info boxes -->");
            sb.AppendLine("          <div class=\"row\">");
            sb.AppendLine("");
            sb.AppendLine("            <!-- Current Financial Year Col -->");
            // Each of the four info boxes pairs a localized caption with a value span whose id the
            // page script targets. The text inside those value spans is only a placeholder until
            // the script replaces it.
            sb.AppendLine("            <div class=\"col-md-3 col-sm-6 col-xs-12\">");
            sb.AppendLine("              <div class=\"info-box\">");
            sb.AppendLine("                <span class=\"info-box-icon bg-aqua\"><i class=\"ion ion-ios-calendar-outline\"></i></span>");
            sb.AppendLine("                <div class=\"info-box-content\">");
            // The English caption is passed as the lookup key into the dictionary chosen above.
            sb.AppendLine("                  <span class=\"info-box-text\">" + LocalizationTools.LocalizedText(localizationDictionary, "Current Financial Year", "") + "</span>");
            // The id taxYear is what the script's text() call targets. If it is renamed here
            // without changing the script, the placeholder stays on screen.
            sb.AppendLine("                  <span id=\"taxYear\" class=\"info-box-number\">Current Year</span>");
            sb.AppendLine("                </div>");
            sb.AppendLine("                <!-- /.info-box-content -->");
            sb.AppendLine("              </div>");
            sb.AppendLine("              <!-- /.info-box -->");
            sb.AppendLine("            </div>");
            sb.AppendLine("            <!-- /.col -->");
            sb.AppendLine("");
            sb.AppendLine("            <!-- Balance Col -->");
            sb.AppendLine("            <div class=\"col-md-3 col-sm-6 col-xs-12\">");
            sb.AppendLine("              <div class=\"info-box\">");
            sb.AppendLine("                <span class=\"info-box-icon bg-red\"><i class=\"ion ion-ios-heart-outline\"></i></span>");
            sb.AppendLine("");
            sb.AppendLine("                <div class=\"info-box-content\">");
            // Both the caption and the amount here come from the script, because
            // GetDashboardValues already localizes HealthStatus. That is why this span has no
            // LocalizedText call.
            sb.AppendLine("                  <span id=\"healthStatus\" class=\"info-box-text\">Health Status</span>");
            sb.AppendLine("                  <span id=\"healthAmount\" class=\"info-box-number\">Health Status Amount</span>");
            sb.AppendLine("                </div>");
            sb.AppendLine("                <!-- /.info-box-content -->");
            sb.AppendLine("              </div>");
            sb.AppendLine("              <!-- /.info-box -->");
            sb.AppendLine("            </div>");
            sb.AppendLine("            <!-- /.col -->");
            sb.AppendLine("");
            sb.AppendLine("            <!-- MLP Col -->");
            sb.AppendLine("            <div class=\"col-md-3 col-sm-6 col-xs-12\">");
            sb.AppendLine("              <div class=\"info-box\">");
            sb.AppendLine("                <span class=\"info-box-icon bg-green\"><i class=\"fa ion-ios-pricetags-outline\"></i></span>");
            sb.AppendLine("                <div class=\"info-box-content\">");
            sb.AppendLine("                  <span class=\"info-box-text\">" + LocalizationTools.LocalizedText(localizationDictionary, "MLP", "") + "</span>");
            // Filled from $.Values.MLP, which is the count of all MLP items, closed ones included.
            sb.AppendLine("                  <span id=\"mlp\" class=\"info-box-number\">MLP</span>");
            sb.AppendLine("                </div>");
            sb.AppendLine("                <!-- /.info-box-content -->");
            sb.AppendLine("              </div>");
            sb.AppendLine("              <!-- /.info-box -->");
            sb.AppendLine("            </div>");
            sb.AppendLine("            <!-- /.col -->");
            sb.AppendLine("");
            sb.AppendLine("            <!-- Delegated Files Col -->");
            sb.AppendLine("            <div class=\"col-md-3 col-sm-6 col-xs-12\">");
            sb.AppendLine("              <div class=\"info-box\">");
            sb.AppendLine("                <span class=\"info-box-icon bg-yellow\"><i class=\"ion ion-ios-paper-outline\"></i></span>");
            sb.AppendLine("");
            sb.AppendLine("                <div class=\"info-box-content\">");
            sb.AppendLine("                  <span class=\"info-box-text\">" + LocalizationTools.LocalizedText(localizationDictionary, "Delegated Files", "") + "</span>");
            // Filled from $.Values.DelegatedFiles, the formatted count of delegated file items.
            sb.AppendLine("                  <span id=\"delegatedFiles\" class=\"info-box-number\">Delegated Files</span>");
            sb.AppendLine("                </div>");
            sb.AppendLine("                <!-- /.info-box-content -->");
            sb.AppendLine("              </div>");
            sb.AppendLine("              <!-- /.info-box -->");
            sb.AppendLine("            </div>");
            sb.AppendLine("            <!-- /.col -->");
            sb.AppendLine("");
            sb.AppendLine("          </div>");
            sb.AppendLine("          <!-- /.row -->");
            sb.AppendLine("");
            sb.AppendLine("          <!-- Main row -->");
            sb.AppendLine("          <div class=\"row\">");
            sb.AppendLine("            <!-- Left col -->");
            sb.AppendLine("            <div class=\"col-md-8\">");
            sb.AppendLine("");
            sb.AppendLine("              <div class=\"box\">");
            sb.AppendLine("");
            sb.AppendLine("                <!-- Trial Balance Tabs (Charts with tabs)-->");
            sb.AppendLine("                <div class=\"nav-tabs-custom\">");
            sb.AppendLine("");
            sb.AppendLine("                  <!-- Tabs within a box -->");
            // Each tab link's href must equal the id of a tab-pane div below. The yearly tab and
            // its pane both carry the active class, so the yearly chart shows first.
            sb.AppendLine("                  <ul class=\"nav nav-tabs pull-right\">");
            sb.AppendLine("                    <li class=\"active\"><a href=\"#yearlyChartTab\" data-toggle=\"tab\">" + LocalizationTools.LocalizedText(localizationDictionary, "Yearly", "") + "</a></li>");
            sb.AppendLine("                    <li><a href=\"#monthlyChartTab\" data-toggle=\"tab\">" + LocalizationTools.LocalizedText(localizationDictionary, "Monthly", "") + "</a></li>");
            sb.AppendLine("                    <li class=\"pull-left header\">" + LocalizationTools.LocalizedText(localizationDictionary, "Trial Balance", "") + "</li>");
            sb.AppendLine("                  </ul>");
            sb.AppendLine("                  <div class=\"tab-content no-padding\">");
            sb.AppendLine("                    <div class=\"chart tab-pane active\" id=\"yearlyChartTab\" style=\"position: relative;\">");
            sb.AppendLine("");
            sb.AppendLine("                      <!-- /.box-header -->");
            sb.AppendLine("                      <div class=\"box-body\">");
            sb.AppendLine("                        <div class=\"row\">");
            sb.AppendLine("                          <div class=\"col-md-12\">");
            sb.AppendLine("                            <div class=\"chart\">");
            sb.AppendLine("                              <!-- Yearly Chart Canvas -->");
            // The script looks this canvas up by id and draws into its 2D context. Without it,
            // getContext is called on undefined and the rest of the page script stops at that
            // point.
            sb.AppendLine("                              <canvas id=\"yearlyChart\" style=\"height: 256px; width: 100%\"></canvas>");
            sb.AppendLine("                            </div>");
            sb.AppendLine("                            <!-- /.chart-responsive -->");
            sb.AppendLine("                          </div>");
            sb.AppendLine("                          <!-- /.col -->");
            sb.AppendLine("                        </div>");
            sb.AppendLine("                        <!-- /.row -->");
            sb.AppendLine("                      </div>");
            sb.AppendLine("                      <!-- ./box-body -->");
            sb.AppendLine("                    </div>");
            sb.AppendLine("");
            // This pane is not marked active, so it stays hidden until its tab is chosen.
            sb.AppendLine("                    <div class=\"chart tab-pane\" id=\"monthlyChartTab\" style=\"position: relative;\">");
            sb.AppendLine("");
            sb.AppendLine("                      <!-- /.box-header -->");
            sb.AppendLine("                      <div class=\"box-body\">");
            sb.AppendLine("                        <div class=\"row\">");
            sb.AppendLine("                          <div class=\"col-md-12\">");
            sb.AppendLine("                            <div class=\"chart\">");
            sb.AppendLine("                              <!-- Sales Chart Canvas -->");
            sb.AppendLine("                              <canvas id=\"monthlyChart\" style=\"height: 256px; width: 100%\"></canvas>");
            sb.AppendLine("                            </div>");
            sb.AppendLine("                            <!-- /.chart-responsive -->");
            sb.AppendLine("                          </div>");
            sb.AppendLine("                          <!-- /.col -->");
            sb.AppendLine("                        </div>");
            sb.AppendLine("                        <!-- /.row -->");
            sb.AppendLine("                      </div>");
            sb.AppendLine("                      <!-- ./box-body -->");
            sb.AppendLine("");
            sb.AppendLine("                    </div>");
            sb.AppendLine("");
            // The four footer headers carry ids that the script fills with the preformatted money
            // strings from GetDashboardValues.
            sb.AppendLine("                    <div class=\"box-footer\">");
            sb.AppendLine("                      <div class=\"row\">");
            sb.AppendLine("                        <!-- /.col -->");
            sb.AppendLine("                        <div class=\"col-sm-3 col-xs-6\">");
            sb.AppendLine("                          <div class=\"description-block border-right\">");
            sb.AppendLine("                            <h5 id=\"profitLossTotal\" class=\"description-header\">Profit / (Loss)</h5>");
            sb.AppendLine("                            <span id=\"profitLossLabel\" class=\"description-text\">" + LocalizationTools.LocalizedText(localizationDictionary, "PROFIT / (LOSS)", "") + "</span>");
            sb.AppendLine("                          </div>");
            sb.AppendLine("                        </div>");
            sb.AppendLine("                        <!-- /.col -->");
            sb.AppendLine("                        <div class=\"col-sm-3 col-xs-6\">");
            sb.AppendLine("                          <div class=\"description-block border-right\">");
            sb.AppendLine("                            <h5 id=\"revenueTotal\" class=\"description-header\">Revenue Total</h5>");
            sb.AppendLine("                            <span class=\"description-text\">" + LocalizationTools.LocalizedText(localizationDictionary, "REVENUE", "") + "</span>");
            sb.AppendLine("                          </div>");
            sb.AppendLine("                        </div>");
            sb.AppendLine("                        <!-- /.col -->");
            sb.AppendLine("                        <div class=\"col-sm-3 col-xs-6\">");
            sb.AppendLine("                          <div class=\"description-block border-right\">");
            sb.AppendLine("                            <h5 id=\"taxTotal\" class=\"description-header\">Tax Total</h5>");
            sb.AppendLine("                            <span class=\"description-text\">" + LocalizationTools.LocalizedText(localizationDictionary, "TAX", "") + "</span>");
            sb.AppendLine("                          </div>");
            sb.AppendLine("                        </div>");
            sb.AppendLine("                        <!-- /.col -->");
            sb.AppendLine("                        <div class=\"col-sm-3 col-xs-6\">");
            sb.AppendLine("                          <div class=\"description-block border-right\">");
            sb.AppendLine("                            <h5 id=\"auditFeesTotal\" class=\"description-header\">Audit Fees Total</h5>");
            sb.AppendLine("                            <span class=\"description-text\">" + LocalizationTools.LocalizedText(localizationDictionary, "AUDIT FEES", "") + "</span>");
            sb.AppendLine("                          </div>");
            sb.AppendLine("                        </div>");
            sb.AppendLine("                      </div>");
            sb.AppendLine("                      <!-- /.row -->");
            sb.AppendLine("                    </div>");
            sb.AppendLine("                      <!-- /.box-footer -->");
            sb.AppendLine("                  </div>");
            sb.AppendLine("                </div>");
            sb.AppendLine("                <!-- /.nav-tabs-custom -->");
            sb.AppendLine("");
            sb.AppendLine("              </div>");
            sb.AppendLine("              <!-- /.box -->");
            sb.AppendLine("");
            // This pane holds six knobs, one per review flag counted in GetDashboardValues.
            sb.AppendLine("              <!-- AUDIT PROGRAMS PANE -->");
            sb.AppendLine("              <div class=\"box box-warning\">");
            sb.AppendLine("              <div class=\"box-header with-border\">");
            // The empty second heading receives the audit program count from the script. Its
            // wording depends on the locale passed to ExportDashboardScript.
            sb.AppendLine("                  <h3 class=\"box-title\">" + LocalizationTools.LocalizedText(localizationDictionary, "Audit Programs", "") + "</h3>&nbsp;<h3 id=\"auditProgramsCountLabel\" class=\"box-title\"></h3>");
            sb.AppendLine("                  <div class=\"box-tools pull-right\">");
            // The id auditProgramsMinimize lets the script click this collapse button when there
            // are no audit programs.
            sb.AppendLine("                  <button id=\"auditProgramsMinimize\" type=\"button\" class=\"btn btn-box-tool\" data-widget=\"collapse\"><i class=\"fa fa-minus\"></i></button>");
            sb.AppendLine("                  <button type=\"button\" class=\"btn btn-box-tool\" data-widget=\"remove\"><i class=\"fa fa-times\"></i></button>");
            sb.AppendLine("                  </div>");
            sb.AppendLine("              </div>");
            sb.AppendLine("              <!-- /.box-header -->");
            sb.AppendLine("              <div class=\"box-body\">");
            sb.AppendLine("                  <div class=\"row\">");
            sb.AppendLine("                  <div class=\"col-xs-2 text-center\" style=\"border-right: 1px solid #f4f4f4\">");
            // Each knob starts with a maximum of 100 and a value of 0. The script replaces both
            // with the real total and count before turning the inputs into dials.
            sb.AppendLine("                      <input id=\"preparedKnob\" type=\"text\" class=\"knob\" data-readonly=\"true\" data-max=\"100\" value=\"0\" data-width=\"60\" data-height=\"60\" data-fgColor=\"#c8d130\">");
            sb.AppendLine("                      <div class=\"knob-label\">" + LocalizationTools.LocalizedText(localizationDictionary, "Prepared", "") + "</div>");
            sb.AppendLine("                  </div>");
            sb.AppendLine("                  <!-- ./col -->");
            sb.AppendLine("                  <div class=\"col-xs-2 text-center\" style=\"border-right: 1px solid #f4f4f4\">");
            sb.AppendLine("                      <input id=\"reviewedKnob\" type=\"text\" class=\"knob\" data-readonly=\"true\" data-max=\"100\" value=\"0\" data-width=\"60\" data-height=\"60\" data-fgColor=\"#3ed324\">");
            sb.AppendLine("                      <div class=\"knob-label\">" + LocalizationTools.LocalizedText(localizationDictionary, "Reviewed", "") + "</div>");
            sb.AppendLine("                  </div>");
            sb.AppendLine("                  <!-- ./col -->");
            sb.AppendLine("                  <div class=\"col-xs-2 text-center\" style=\"border-right: 1px solid #f4f4f4\">");
            sb.AppendLine("                      <input id=\"partnerReviewedKnob\" type=\"text\" class=\"knob\" data-readonly=\"true\" data-max=\"100\" value=\"0\" data-width=\"60\" data-height=\"60\" data-fgColor=\"#a422d7\">");
            sb.AppendLine("                      <div class=\"knob-label\">" + LocalizationTools.LocalizedText(localizationDictionary, "Partner Reviewed", "") + "</div>");
            sb.AppendLine("                  </div>");
            sb.AppendLine("                  <!-- ./col -->");
            sb.AppendLine("                  <div class=\"col-xs-2 text-center\" style=\"border-right: 1px solid #f4f4f4\">");
            sb.AppendLine("                      <input id=\"exceptionKnob\" type=\"text\" class=\"knob\" data-readonly=\"true\" data-max=\"100\" value=\"0\" data-width=\"60\" data-height=\"60\" data-fgColor=\"#e52323\">");
            sb.AppendLine("                      <div class=\"knob-label\">" + LocalizationTools.LocalizedText(localizationDictionary, "Exception", "") + "</div>");
            sb.AppendLine("                  </div>");
            sb.AppendLine("                  <!-- ./col -->");
            sb.AppendLine("                  <div class=\"col-xs-2 text-center\" style=\"border-right: 1px solid #f4f4f4\">");
            sb.AppendLine("                      <input id=\"notApplicableKnob\" type=\"text\" class=\"knob\" data-readonly=\"true\" data-max=\"100\" value=\"0\" data-width=\"60\" data-height=\"60\" data-fgColor=\"#2299da\">");
            sb.AppendLine("                      <div class=\"knob-label\">" + LocalizationTools.LocalizedText(localizationDictionary, "Not Applicable", "") + "</div>");
            sb.AppendLine("                  </div>");
            sb.AppendLine("                  <!-- ./col -->");
            sb.AppendLine("                  <div class=\"col-xs-2 text-center\">");
            sb.AppendLine("                      <input id=\"lockedKnob\" type=\"text\" class=\"knob\" data-readonly=\"true\" data-max=\"100\" value=\"0\" data-width=\"60\" data-height=\"60\" data-fgColor=\"#ac0000\">");
            sb.AppendLine("                      <div class=\"knob-label\">" + LocalizationTools.LocalizedText(localizationDictionary, "Locked", "") + "</div>");
            sb.AppendLine("                  </div>");
            sb.AppendLine("                  <!-- ./col -->");
            sb.AppendLine("                  </div>");
            sb.AppendLine("                  <!-- /.row -->");
            sb.AppendLine("              </div>");
            sb.AppendLine("              <!-- /.box-body -->");
            sb.AppendLine("              </div>");
            sb.AppendLine("              <!-- /.box -->");
            sb.AppendLine("");
            sb.AppendLine("              <!-- MLP PANE -->");
            // The rows for this table are rendered by the script into the empty tbody with id
            // mlpTable.
            sb.AppendLine("              <div class=\"box box-danger\">");
            sb.AppendLine("                <div class=\"box-header with-border\">");
            sb.AppendLine("                  <h3 class=\"box-title\">" + LocalizationTools.LocalizedText(localizationDictionary, "MLP", "") + "</h3>");
            sb.AppendLine("                  <div class=\"box-tools pull-right\">");
            // The script clicks mlpMinimize after one second when the MLP count is zero.
            sb.AppendLine("                    <button id=\"mlpMinimize\" type=\"button\" class=\"btn btn-box-tool\" data-widget=\"collapse\"><i class=\"fa fa-minus\"></i></button>");
            sb.AppendLine("                    <button type=\"button\" class=\"btn btn-box-tool\" data-widget=\"remove\"><i class=\"fa fa-times\"></i></button>");
            sb.AppendLine("                  </div>");
            sb.AppendLine("                </div>");
            sb.AppendLine("                <!-- /.box-header -->");
            sb.AppendLine("                <div class=\"box-body\">");
            sb.AppendLine("                  <div class=\"table-responsive\">");
            sb.AppendLine("                    <table class=\"table table-hover no-margin\">");
            sb.AppendLine("                      <thead>");
            sb.AppendLine("                        <tr>");
            sb.AppendLine("                          <th>" + LocalizationTools.LocalizedText(localizationDictionary, "Type", "") + "</th>");
            sb.AppendLine("                          <th>" + LocalizationTools.LocalizedText(localizationDictionary, "Category", "") + "</th>");
            sb.AppendLine("                          <th>" + LocalizationTools.LocalizedText(localizationDictionary, "Heading", "") + "</th>");
            sb.AppendLine("                          <th>" + LocalizationTools.LocalizedText(localizationDictionary, "Rating", "") + "</th>");
            sb.AppendLine("                        </tr>");
            sb.AppendLine("                      </thead>");
            // Left empty here, because the output of the MLP row template is assigned to it with
            // html().
            sb.AppendLine("                      <tbody id=\"mlpTable\">");
            sb.AppendLine("                      </tbody>");
            sb.AppendLine("                    </table>");
            sb.AppendLine("                  </div>");
            sb.AppendLine("                  <!-- /.table-responsive -->");
            sb.AppendLine("                </div>");
            sb.AppendLine("                <!-- /.box-body -->");
            sb.AppendLine("              </div>");
            sb.AppendLine("              <!-- /.box -->");
            sb.AppendLine("");
            // This pane follows the same pattern: a header with a collapse button that has an id,
            // and an empty tbody that the script fills.
            sb.AppendLine("              <!-- DELEGATED FILES PANE -->");
            sb.AppendLine("              <div class=\"box\">");
            sb.AppendLine("                <div class=\"box-header with-border\">");
            sb.AppendLine("                  <h3 class=\"box-title\">" + LocalizationTools.LocalizedText(localizationDictionary, "Delegated Files", "") + "</h3>");
            sb.AppendLine("");
            sb.AppendLine("                  <div class=\"box-tools pull-right\">");
            // This is the target of the script's delayed click when the delegated file count is
            // zero.
            sb.AppendLine("                    <button id=\"delegatedFilesMinimize\" type=\"button\" class=\"btn btn-box-tool\" data-widget=\"collapse\"><i class=\"fa fa-minus\"></i></button>");
            sb.AppendLine("                    <button type=\"button\" class=\"btn btn-box-tool\" data-widget=\"remove\"><i class=\"fa fa-times\"></i></button>");
            sb.AppendLine("                  </div>");
            sb.AppendLine("                </div>");
            sb.AppendLine("                <!-- /.box-header -->");
            sb.AppendLine("                <div class=\"box-body\">");
            sb.AppendLine("                  <div class=\"table-responsive\">");
            sb.AppendLine("                    <table class=\"table table-hover no-margin\">");
            sb.AppendLine("                      <thead>");
            sb.AppendLine("                        <tr>");
            sb.AppendLine("                          <th>" + LocalizationTools.LocalizedText(localizationDictionary, "File Type", "") + "</th>");
            sb.AppendLine("                          <th>" + LocalizationTools.LocalizedText(localizationDictionary, "File", "") + "</th>");
            sb.AppendLine("                          <th>" + LocalizationTools.LocalizedText(localizationDictionary, "Clerk", "") + "</th>");
            sb.AppendLine("                        </tr>");
            sb.AppendLine("                      </thead>");
            // Receives the rendered delegated file rows.
            sb.AppendLine("                      <tbody id=\"delegatedFilesTable\">");
            sb.AppendLine("                      </tbody>");
            sb.AppendLine("                    </table>");
            sb.AppendLine("                  </div>");
            sb.AppendLine("                  <!-- /.table-responsive -->");
            sb.AppendLine("                </div>");
            sb.AppendLine("                <!-- /.box-body -->");
            sb.AppendLine("              </div>");
            sb.AppendLine("              <!-- /.box -->");
            sb.AppendLine("");
            sb.AppendLine("            </div>");
            sb.AppendLine("            <!-- /.col -->");
            sb.AppendLine("");
            sb.AppendLine("            <!-- right col -->");
            // The right column holds two doughnut panes, each with a canvas for the chart and a
            // footer list of accounts.
            sb.AppendLine("            <div class=\"col-md-4\">");
            sb.AppendLine("              <!-- ACCOUNTS CHART PANE -->");
            sb.AppendLine("              <div class=\"box box-primary\">");
            sb.AppendLine("                <div class=\"box-header with-border\">");
            sb.AppendLine("                  <h3 class=\"box-title\">" + LocalizationTools.LocalizedText(localizationDictionary, "Income Statement", "") + "</h3>");
            sb.AppendLine("");
            sb.AppendLine("                  <div class=\"box-tools pull-right\">");
            // This button has an id so the script can click it two seconds after load, which
            // toggles this pane.
            sb.AppendLine("                    <button id=\"incomeStatementCollapseButton\" type=\"button\" class=\"btn btn-box-tool\" data-widget=\"collapse\"><i class=\"fa fa-minus\"></i>");
            sb.AppendLine("                    </button>");
            sb.AppendLine("                    <button type=\"button\" class=\"btn btn-box-tool\" data-widget=\"remove\"><i class=\"fa fa-times\"></i></button>");
            sb.AppendLine("                  </div>");
            sb.AppendLine("                </div>");
            sb.AppendLine("                <!-- /.box-header -->");
            // The income statement doughnut is drawn into the canvas inside this container, and
            // the account list sits in the footer below.
            sb.AppendLine("                <div  id=\"incomeStatementChartContainer\" class=\"box-body\">");
            sb.AppendLine("                  <div class=\"row\">");
            sb.AppendLine("                    <div class=\"col-md-12\">");
            sb.AppendLine("                      <div class=\"chart-responsive\">");
            sb.AppendLine("                        <canvas id=\"incomeStatementChart\" height=\"150\"></canvas>");
            sb.AppendLine("                      </div>");
            sb.AppendLine("                      <!-- ./chart-responsive -->");
            sb.AppendLine("                    </div>");
            sb.AppendLine("                    <!-- /.col -->");
            sb.AppendLine("                  </div>");
            sb.AppendLine("                  <!-- /.row -->");
            sb.AppendLine("                </div>");
            sb.AppendLine("                <!-- /.box-body -->");
            sb.AppendLine("                <div class=\"box-footer no-padding\">");
            // Receives list items rendered from IncomeStatementAccountsList.Accounts.
            sb.AppendLine("                  <ul id=\"incomeStatementAccountsTable\" class=\"nav nav-pills nav-stacked\">");
            sb.AppendLine("                  </ul>");
            sb.AppendLine("                </div>");
            sb.AppendLine("                <!-- /.footer -->");
            sb.AppendLine("              </div>");
            sb.AppendLine("              <!-- /.box -->");
            sb.AppendLine("");
            sb.AppendLine("              <!-- ACCOUNTS CHART PANE -->");
            sb.AppendLine("              <div class=\"box box-primary\">");
            sb.AppendLine("                <div class=\"box-header with-border\">");
            sb.AppendLine("                  <h3 class=\"box-title\">" + LocalizationTools.LocalizedText(localizationDictionary, "Balance Sheet", "") + "</h3>");
            sb.AppendLine("");
            sb.AppendLine("                  <div class=\"box-tools pull-right\">");
            // Unlike the income statement button, this one has no id, so the script never
            // collapses the balance sheet pane.
            sb.AppendLine("                    <button type=\"button\" class=\"btn btn-box-tool\" data-widget=\"collapse\"><i class=\"fa fa-minus\"></i>");
            sb.AppendLine("                    </button>");
            sb.AppendLine("                    <button type=\"button\" class=\"btn btn-box-tool\" data-widget=\"remove\"><i class=\"fa fa-times\"></i></button>");
            sb.AppendLine("                  </div>");
            sb.AppendLine("                </div>");
            sb.AppendLine("                <!-- /.box-header -->");
            sb.AppendLine("                <div id=\"balanceSheetChartContainer\" class=\"box-body\">");
            sb.AppendLine("                  <div class=\"row\">");
            sb.AppendLine("                    <div class=\"col-md-12\">");
            sb.AppendLine("                      <div class=\"chart-responsive\">");
            sb.AppendLine("                        <canvas id=\"balanceSheetChart\" height=\"150\"></canvas>");
            sb.AppendLine("                      </div>");
            sb.AppendLine("                      <!-- ./chart-responsive -->");
            sb.AppendLine("                    </div>");
            sb.AppendLine("                    <!-- /.col -->");
            sb.AppendLine("                  </div>");
            sb.AppendLine("                  <!-- /.row -->");
            sb.AppendLine("                </div>");
            sb.AppendLine("                <!-- /.box-body -->");
            sb.AppendLine("                <div class=\"box-footer no-padding\">");
            // Receives list items rendered from BalanceSheetAccountsList.Accounts.
            sb.AppendLine("                  <ul id=\"balanceSheetAccountsTable\" class=\"nav nav-pills nav-stacked\">");
            sb.AppendLine("                  </ul>");
            sb.AppendLine("                </div>");
            sb.AppendLine("                <!-- /.footer -->");
            sb.AppendLine("              </div>");
            sb.AppendLine("              <!-- /.box -->");
            sb.AppendLine("            </div>");
            sb.AppendLine("            <!-- /.col -->");
            sb.AppendLine("          </div>");
            sb.AppendLine("          <!-- /.row -->");
            sb.AppendLine("        </section>");
            sb.AppendLine("        <!-- /.content -->");
            sb.AppendLine("      </div>");
            sb.AppendLine("      <!-- /.content-wrapper -->");
            sb.AppendLine("");
            sb.AppendLine("  </div>");
            sb.AppendLine("  <!-- ./wrapper -->");
            sb.AppendLine("");
            // The library scripts load before the two inline blocks because the dashboard script
            // uses the Chart constructor and the knob plugin from these files.
            sb.AppendLine("  <script src=\"js/jQuery-1.12.4.min.js\"></script>");
            sb.AppendLine("  <script src=\"js/minified.js\"></script>");
            sb.AppendLine("  <script src=\"js/bootstrap.min.js\"></script>");
            sb.AppendLine("  <script src=\"js/Chart.js\"></script>");
            sb.AppendLine("  <script src=\"js/jquery.knob.js\"></script>");
            sb.AppendLine("  <script src=\"js/app.js\"></script>");
            sb.AppendLine("  <script src=\"js/helper.js\"></script>");
            // The two inline blocks run in order as the browser reaches them, after all the files
            // above have loaded.
            sb.AppendLine("  <script>");
            // The values block must come before the dashboard script, which reads $.Values as soon
            // as it runs. A null path makes ExportDashboardValues return the text only, without
            // writing a separate file.
            sb.AppendLine(ExportDashboardValues(null,dashboardClass));
            sb.AppendLine("  </script>");
            sb.AppendLine("  <script>");
            // The locale changes only how the audit program count label is written.
            sb.AppendLine(ExportDashboardScript(locale));
            sb.AppendLine("  </script>");
            sb.AppendLine("  </body>");
            sb.AppendLine("</html>");



            // A null or empty path skips the write, so the call then has no visible effect.
            if (!string.IsNullOrEmpty(path))
            {
                File.WriteAllText(path, sb.ToString());
            }
        }
        #endregion
        #region GetDashboardValues
        /// <summary>
        /// Collects every figure the dashboard shows. Totals come from trialBalanceCollection
        /// through its FinalForLink and MonthForLink lookups. The per-account breakdown comes from
        /// its map dictionary joined with the account map, and counts and rows come from the global
        /// MLP, delegated file and electronic review collections. Money values are stored as
        /// preformatted strings and chart values as raw decimals. fiveYearData lifts the three-year
        /// limit on the yearly chart, and taxYearEndDate anchors the thirteen monthly labels.
        /// </summary>
        public static DashboardClass GetDashboardValues(ConnectionInformation connectionInformation, int taxYear, TaxYearCollection taxYearCollection,
                                             TrialBalanceCollection trialBalanceCollection, string currencySymbol, decimal profitLoss, bool fiveYearData, DateTime taxYearEndDate, string locale)
        {
            DashboardClass dashboardClass = new DashboardClass();
            Dictionary<string, string> localizationDictionary = new Dictionary<string, string>();
            if (locale == "Arabic")
            {
                localizationDictionary = LocalizationTools.ArabicLocalizationDictionary();
            }
            // Stored so the page can read it back. Every money string below also embeds it through
            // moneyFormat.
            dashboardClass.CurrencySymbol = currencySymbol;
            // This custom numeric format has two sections. The first covers positive values and
            // zero; the second covers negatives and uses parentheses in place of the minus sign.
            // With a symbol of "$", 1234.5 becomes "$ 1,234.50", -1234.5 becomes "($ 1,234.50)"
            // and 0 becomes "$ 0.00".
            var moneyFormat = currencySymbol + " #,###,###,##0.00;(" + currencySymbol + " #,###,###,##0.00)";
            // A grouped integer format with no decimals. 1234 gives "1,234", and 0 gives "0"
            // because of the final 0 placeholder.
            var wholeNumberFormat = "#,###,###,##0";
            // This map is looked up further down with each trial balance key cut at its first
            // space. The entry's Type sorts the account into the income statement or the balance
            // sheet.
            Dictionary<string, AccountMapItem> accountDictionary = DXD.COLLECTIONS.AccountMapCollection.AsMapDictionary();
            // Maps trial balance keys to amounts. It drives both the balance check and the account
            // charts.
            Dictionary<string, decimal> dataDictionary = trialBalanceCollection.AsMapDictionary();
            decimal totalFinal = 0;

            // Sums every amount, including zero amounts and keys with no account map entry.
            foreach (var value in dataDictionary)
            {
                totalFinal += value.Value;
            }
            dashboardClass.TaxYear = taxYear;

            // The sum is rounded to whole units before the test, so small residues count as
            // balanced. Math.Round uses banker's rounding here: 0.49 and 0.5 both give 0 and are
            // in balance, while 1.5 gives 2 and is out of balance.
            if (Math.Round(totalFinal, 0) == 0)
            {
                dashboardClass.HealthStatus = LocalizationTools.LocalizedText(localizationDictionary, "In Balance", "");
            }
            else
            {
                dashboardClass.HealthStatus = LocalizationTools.LocalizedText(localizationDictionary, "Out of Balance", "");
            }

            // The unrounded sum is shown, so an in-balance status can sit next to a small nonzero
            // amount such as "$ 0.40".
            dashboardClass.HealthAmount = totalFinal.ToString(moneyFormat);
            // Counts all MLP items, closed ones included. The MLP table further down lists only
            // open items.
            dashboardClass.MLP = DXD.COLLECTIONS.MLPCollection.Items.Count.ToString(wholeNumberFormat);
            dashboardClass.DelegatedFiles = DXD.COLLECTIONS.DelegatedFileCollection.Items.Count.ToString(wholeNumberFormat);
            // The raw count is kept alongside the formatted DelegatedFiles string.
            dashboardClass.DelegatedFileCount = DXD.COLLECTIONS.DelegatedFileCollection.Items.Count;

            // The result of FinalForLink for link code "i" is negated. The yearly and monthly
            // income series below apply the same negation, so all income figures share one sign; a
            // value of -800 returned here is shown as 800.
            decimal incomeTotal = trialBalanceCollection.FinalForLink("i") * -1;
            // This total and the next one are used as returned, with no sign change.
            decimal taxTotal = trialBalanceCollection.FinalForLink("t.");
            decimal auditFeesTotal = trialBalanceCollection.FinalForLink("e.307.000");

            // Flips the sign of the value passed in before formatting, so -5000 displays as "$
            // 5,000.00" and 5000 as "($ 5,000.00)". The change affects only this call's copy of
            // the parameter.
            profitLoss = profitLoss * -1;

            dashboardClass.ProfitLossTotal = profitLoss.ToString(moneyFormat);
            dashboardClass.RevenueTotal = incomeTotal.ToString(moneyFormat);
            dashboardClass.TaxTotal = taxTotal.ToString(moneyFormat);
            dashboardClass.AuditFeesTotal = auditFeesTotal.ToString(moneyFormat);

            // The four yearly lists are parallel: index n in each refers to the same tax year.
            dashboardClass.YearlyLabels = new List<string>();
            dashboardClass.YearlyIncomeValues = new List<decimal>();
            dashboardClass.YearlyExpensesValues = new List<decimal>();
            dashboardClass.YearlyCostOfSalesValues = new List<decimal>();

            // Counts every tax year visited, whether it is charted or not. It therefore stays
            // equal to the year's position in taxYearCollection and is the index passed to
            // FinalForLink.
            int yearCount = 0;
            foreach (var year in taxYearCollection.Items)
            {
                // Without fiveYearData only the first three tax years in collection order are
                // charted. With it, every year in the collection is charted, however many there
                // are.
                if (yearCount < 3 || fiveYearData)
                {

                    // This reuses incomeTotal. RevenueTotal was already formatted above, so
                    // overwriting the variable here does not change what is shown.
                    incomeTotal = trialBalanceCollection.FinalForLink("i", yearCount) * -1;
                    decimal expensesTotal = trialBalanceCollection.FinalForLink("e", yearCount);
                    decimal costOfSalesTotal = trialBalanceCollection.FinalForLink("cos.", yearCount);

                    // The label is the tax year number as text, in collection order.
                    dashboardClass.YearlyLabels.Add(year.TaxYear.ToString());
                    dashboardClass.YearlyIncomeValues.Add(incomeTotal);
                    dashboardClass.YearlyExpensesValues.Add(expensesTotal);
                    dashboardClass.YearlyCostOfSalesValues.Add(costOfSalesTotal);
                }
                yearCount++;
            }

            dashboardClass.MonthlyLabels = new List<string>();
            dashboardClass.MonthlyIncomeValues = new List<decimal>();
            dashboardClass.MonthlyExpensesValues = new List<decimal>();
            dashboardClass.MonthlyCostOfSalesValues = new List<decimal>();

            // Runs thirteen times, with i going from 12 down to 0. The labels and values span from
            // twelve months before taxYearEndDate up to the end date itself.
            for (int i = 12; i >= 0; i--)
            {
                // AddMonths with a negative count steps back in time. When the target month is
                // shorter, the day is clamped to its last day, which does not affect the month
                // label.
                DateTime currentMonth = taxYearEndDate.AddMonths(0 - i);
                // Only the first and last of the thirteen labels carry a year, marking the two
                // ends of the span. For an end date in March, the labels run "Mar" with the
                // earlier year, "Apr" through "Feb", then "Mar" with the end year. Month names
                // follow the current culture.
                if (i == 0 || i == 12)
                {
                    dashboardClass.MonthlyLabels.Add(currentMonth.ToString("MMM yyyy"));
                }
                else
                {
                    dashboardClass.MonthlyLabels.Add(currentMonth.ToString("MMM"));
                }

                // The month index 12 - i runs from 0 to 12, so index 0 pairs with the oldest label
                // and index 12 with the end month. Income is negated as in the yearly series.
                incomeTotal = trialBalanceCollection.MonthForLink("i", 12 - i) * -1;
                decimal expensesTotal = trialBalanceCollection.MonthForLink("e", 12 - i);
                decimal costOfSalesTotal = trialBalanceCollection.MonthForLink("cos.", 12 - i);

                dashboardClass.MonthlyIncomeValues.Add(incomeTotal);
                dashboardClass.MonthlyExpensesValues.Add(expensesTotal);
                dashboardClass.MonthlyCostOfSalesValues.Add(costOfSalesTotal);
            }

            // Counts all MLP items. The page script collapses the MLP pane only when this count is
            // zero, so a collection made only of closed items keeps the pane open.
            dashboardClass.MLPCount = DXD.COLLECTIONS.MLPCollection.Items.Count;
            dashboardClass.MLPList = new List<Dashboard_MLPClass>();
            if (DXD.COLLECTIONS.MLPCollection.Items.Count > 0)
            {
                foreach (var item in DXD.COLLECTIONS.MLPCollection.Items)
                {
                    // Closed items are left out of the table.
                    if (!item.Closed)
                    {
                        // Each field is HTML-encoded here because the template output is inserted
                        // into the table with html(). The JSON step later escapes the text again
                        // for the script block.
                        dashboardClass.MLPList.Add(new Dashboard_MLPClass(WebUtility.HtmlEncode(item.Type), WebUtility.HtmlEncode(item.Category), WebUtility.HtmlEncode(item.Heading), WebUtility.HtmlEncode(item.Rating)));
                    }
                }
            }
            else
            {
                // With no items at all, a single row carries the localized message in its first
                // field and empty strings elsewhere.
                dashboardClass.MLPList.Add(new Dashboard_MLPClass(LocalizationTools.LocalizedText(localizationDictionary, "No MLP Items", ""), string.Empty, string.Empty, string.Empty));
            }

            dashboardClass.DelegatedFiles = DXD.COLLECTIONS.DelegatedFileCollection.Items.Count.ToString(wholeNumberFormat);
            dashboardClass.DelegatedFilesList = new List<Dashboard_DelegatedFileClass>();
            // Rows are built only for a non-empty collection. Otherwise a single placeholder row
            // is used.
            if (DXD.COLLECTIONS.DelegatedFileCollection.Items.Count > 0)
            {
                foreach (var item in DXD.COLLECTIONS.DelegatedFileCollection.Items)
                {
                    // FileInfo is used only to read the extension, which it takes from the path
                    // text without touching the disk. A null or empty FilePath makes the
                    // constructor throw.
                    FileInfo file = new FileInfo(item.FilePath);
                    string colour = string.Empty;
                    // Maps the lower-cased extension, including its dot, to CSS icon classes. A
                    // file with no extension yields an empty string and falls to the default icon.
                    switch (file.Extension.ToLower())
                    {
                        case ".doc":
                            colour = "fa fa-file-word-o file-blue";
                            break;
                        case ".docx":
                            colour = "fa fa-file-word-o file-blue";
                            break;
                        case ".pdf":
                            colour = "fa fa-file-pdf-o file-red";
                            break;
                        case ".tx":
                            colour = "fa fa-file-word-o file-blue";
                            break;
                        case ".xls":
                            colour = "fa fa-file-excel-o file-green";
                            break;
                        case ".xlsx":
                            colour = "fa fa-file-excel-o file-green";
                            break;
                        default:
                            colour = "fa fa-file-o";
                            break;
                    }
                    // The CSS class string goes first, followed by the encoded FileName and
                    // DelegatedTo values.
                    dashboardClass.DelegatedFilesList.Add(new Dashboard_DelegatedFileClass(colour, WebUtility.HtmlEncode(item.FileName), WebUtility.HtmlEncode(item.DelegatedTo)));
                }
            }
            else
            {
                // With no delegated files, a single placeholder entry is added with the localized
                // message as its first argument.
                dashboardClass.DelegatedFilesList.Add(new Dashboard_DelegatedFileClass(LocalizationTools.LocalizedText(localizationDictionary, "No Delegated Files", ""), string.Empty, string.Empty));
            }

            // Each group of four lists is parallel. The label, chart value and hex colour at one
            // index feed the doughnut, and the account entry at the same index feeds the list
            // beneath it.
            dashboardClass.IncomeStatementAccountLabels = new List<string>();
            dashboardClass.IncomeStatementAccountValues = new List<decimal>();
            dashboardClass.IncomeStatementAccountColours = new List<string>();
            dashboardClass.IncomeStatementAccountsList = new List<Dashboard_AccountClass>();
            dashboardClass.BalanceSheetAccountLabels = new List<string>();
            dashboardClass.BalanceSheetAccountValues = new List<decimal>();
            dashboardClass.BalanceSheetAccountColours = new List<string>();
            dashboardClass.BalanceSheetAccountsList = new List<Dashboard_AccountClass>();

            // The No Accounts placeholders below are used only when the map is empty. When the map
            // holds only zero or unmapped entries, both lists stay empty instead.
            if (dataDictionary.Count > 0)
            {
                // The named colours and the hex colours are two parallel lists of 15. One index
                // therefore picks a CSS colour name for the list text and a hex value for the
                // chart slice in the same position.
                List<string> chartColours = ChartColours();
                List<string> chartColoursHex = ChartColoursHex();

                foreach (var keyPair in dataDictionary)
                {
                    // Zero amounts get neither a slice nor a list entry.
                    if (keyPair.Value != 0)
                    {
                        var key = keyPair.Key;

                        // Only the text before the first space is used for the account map lookup,
                        // so a key such as "ABC Sales" is looked up as "ABC". The full key is
                        // still used as the label.
                        if (key.Contains(" "))
                        {
                            key = key.Substring(0, key.IndexOf(" "));
                        }

                        AccountMapItem accountMapItem;
                        // Keys with no account map entry are skipped here, although they were
                        // still counted in the balance total.
                        if (accountDictionary.TryGetValue(key, out accountMapItem))
                        {
                            // Type 1 goes to the income statement, and every other type goes to
                            // the balance sheet.
                            if (accountMapItem.Type == 1)
                            {
                                // The colour index is the number of income statement entries added
                                // so far. Colours therefore advance 0, 1, 2 per added account,
                                // wrap after 15, and count separately from the balance sheet.
                                var colour = GetChartColour(chartColours, dashboardClass.IncomeStatementAccountLabels.Count);
                                var colourHex = GetChartColour(chartColoursHex, dashboardClass.IncomeStatementAccountLabels.Count);

                                dashboardClass.IncomeStatementAccountLabels.Add(keyPair.Key);
                                // The chart gets the absolute value, so slice sizes ignore sign.
                                // The list entry keeps the sign through moneyFormat, so -300 is
                                // charted as 300 and listed as "($ 300.00)".
                                dashboardClass.IncomeStatementAccountValues.Add(Math.Abs(keyPair.Value));
                                dashboardClass.IncomeStatementAccountColours.Add(colourHex);
                                // ListString turns the key into the bold, HTML-encoded,
                                // length-limited text shown in the list.
                                dashboardClass.IncomeStatementAccountsList.Add(new Dashboard_AccountClass(ListString(keyPair.Key), keyPair.Value.ToString(moneyFormat), colour));
                            }
                            else
                            {
                                // Same steps as above, with colour indexes counted against the
                                // balance sheet entries.
                                var colour = GetChartColour(chartColours, dashboardClass.BalanceSheetAccountLabels.Count);
                                var colourHex = GetChartColour(chartColoursHex, dashboardClass.BalanceSheetAccountLabels.Count);

                                dashboardClass.BalanceSheetAccountLabels.Add(keyPair.Key);
                                dashboardClass.BalanceSheetAccountValues.Add(Math.Abs(keyPair.Value));
                                dashboardClass.BalanceSheetAccountColours.Add(colourHex);
                                dashboardClass.BalanceSheetAccountsList.Add(new Dashboard_AccountClass(ListString(keyPair.Key), keyPair.Value.ToString(moneyFormat), colour));
                            }
                        }
                    }
                }
            }
            else
            {
                // Both panes show the same placeholder when the trial balance map is empty.
                dashboardClass.IncomeStatementAccountsList.Add(new Dashboard_AccountClass(LocalizationTools.LocalizedText(localizationDictionary, "No Accounts", ""), string.Empty, string.Empty));
                dashboardClass.BalanceSheetAccountsList.Add(new Dashboard_AccountClass(LocalizationTools.LocalizedText(localizationDictionary, "No Accounts", ""), string.Empty, string.Empty));
            }

            // More than 101 entries clears all four income statement lists and leaves a single
            // message entry, so the doughnut gets empty data. Exactly 101 entries are still shown.
            if (dashboardClass.IncomeStatementAccountsList.Count > 101)
            {
                dashboardClass.IncomeStatementAccountLabels.Clear();
                dashboardClass.IncomeStatementAccountValues.Clear();
                dashboardClass.IncomeStatementAccountColours.Clear();
                dashboardClass.IncomeStatementAccountsList.Clear();
                dashboardClass.IncomeStatementAccountsList.Add(new Dashboard_AccountClass(LocalizationTools.LocalizedText(localizationDictionary, "Too many Income Statement Accounts to display", ""), string.Empty, string.Empty));
            }

            // The same limit applies to the balance sheet, checked separately, so one pane can be
            // replaced by the message while the other still shows its accounts.
            if (dashboardClass.BalanceSheetAccountsList.Count > 101)
            {
                dashboardClass.BalanceSheetAccountLabels.Clear();
                dashboardClass.BalanceSheetAccountValues.Clear();
                dashboardClass.BalanceSheetAccountColours.Clear();
                dashboardClass.BalanceSheetAccountsList.Clear();
                dashboardClass.BalanceSheetAccountsList.Add(new Dashboard_AccountClass(LocalizationTools.LocalizedText(localizationDictionary, "Too many Balance Sheet Accounts to display", ""), string.Empty, string.Empty));
            }


            // Tallies audit program review states from the global electronic review collection.
            foreach (var item in DXD.COLLECTIONS.ElectronicReviewCollection.Items)
            {
                // This is an exact, case-sensitive match on the menu name, so items under any
                // other menu are ignored.
                if (item.Menu == "Audit Programs")
                {
                    dashboardClass.AuditProgramsTotal++;

                    // The flags are counted independently, so one item can add to several counters
                    // and their sum can exceed AuditProgramsTotal.
                    if (item.Prepared)
                        dashboardClass.AuditProgramsPrepared++;
                    if (item.Reviewed)
                        dashboardClass.AuditProgramsReviewed++;
                    if (item.PartnerReviewed)
                        dashboardClass.AuditProgramsPartnerReviewed++;
                    if (item.Exception)
                        dashboardClass.AuditProgramsException++;
                    if (item.NotApplicable)
                        dashboardClass.AuditProgramsNotApplicable++;
                    if (item.Locked)
                        dashboardClass.AuditProgramsLocked++;
                }
            }


            return dashboardClass;
        }

        /// <summary>
        /// Formats an account key for the list. Newlines become spaces, apostrophes are removed,
        /// the text is HTML-encoded, and the part before the first " - " is made bold. For "Sales -
        /// Local" the result is "&lt;strong&gt;Sales&lt;/strong&gt; - Local". Results longer than
        /// 50 characters are cut to 50 and get "..." appended.
        /// </summary>
        public static string ListString(string original)
        {
            // specify the regex and the string to match with as well as the string to use to replace any substrings found
            Regex rx = new Regex(Regex.Escape(" - "));
            string replaceWith = "</strong> - ";
            // Encoding happens before the tags are added, so markup in the key shows as text while
            // the added strong tags remain markup. The " - " separator contains no character that
            // HtmlEncode changes, so the match below still finds it.
            string text = WebUtility.HtmlEncode(original.Replace("\n", " ").Replace("'", string.Empty));
            // replace the first occurrence of the regex string, in the input string, with the replace string
            string output = rx.Replace("<strong>" + text, replaceWith, 1);
            // The 50-character limit counts the markup too. With the eight characters of the
            // opening tag, at most 42 characters of encoded text remain before truncation.
            if (output.Length > 50)
            {
                return output.Substring(0, 50) + "...";
            }
            return output;
        }
        #endregion
        #region ExportDashboardValues
        private static string ToScriptJson(object value)
        {
            return JsonConvert.SerializeObject(value, new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeHtml });
        }
        /// <summary>
        /// Returns a script that assigns a fresh $.Values object whose properties the page script
        /// reads, so the names here must match those in ExportDashboardScript. Strings, string
        /// lists and object lists go through ToScriptJson, while integers and decimal lists are
        /// written as plain text. With a non-empty path, the script is also written to that file.
        /// </summary>
        public static string ExportDashboardValues(string path, DashboardClass dashboardClass)
        {
            StringBuilder sb = new StringBuilder();

            // Assigning a new object replaces any $.Values left from earlier script on the same
            // page.
            sb.AppendLine("    $.Values = {};");
            sb.AppendLine("    $.Values.CurrencySymbol = " + ToScriptJson(dashboardClass.CurrencySymbol) + ";");
            // The integer is written bare, so the page receives a number rather than a string.
            sb.AppendLine("    $.Values.TaxYear = " + dashboardClass.TaxYear + ";");
            sb.AppendLine("");
            sb.AppendLine("    $.Values.HealthStatus = " + ToScriptJson(dashboardClass.HealthStatus) + ";");
            sb.AppendLine("    $.Values.HealthAmount = " + ToScriptJson(dashboardClass.HealthAmount) + ";");
            sb.AppendLine("    $.Values.MLP = " + ToScriptJson(dashboardClass.MLP) + ";");
            sb.AppendLine("    $.Values.DelegatedFiles = " + ToScriptJson(dashboardClass.DelegatedFiles) + ";");
            sb.AppendLine("");
            // Labels are JSON-encoded strings. The value lists beside them are decimals joined
            // with commas inside brackets, which gives a script array such as [1200.50,-30,0].
            sb.AppendLine("    $.Values.YearlyLabels = " + ToScriptJson(dashboardClass.YearlyLabels) + ";");
            sb.AppendLine("    $.Values.YearlyIncomeValues = [" + string.Join(",", dashboardClass.YearlyIncomeValues) + "];");
            sb.AppendLine("    $.Values.YearlyExpensesValues = [" + string.Join(",", dashboardClass.YearlyExpensesValues) + "];");
            sb.AppendLine("    $.Values.YearlyCostOfSalesValues = [" + string.Join(",", dashboardClass.YearlyCostOfSalesValues) + "];");
            sb.AppendLine("");
            sb.AppendLine("    $.Values.MonthlyLabels = " + ToScriptJson(dashboardClass.MonthlyLabels) + ";");
            sb.AppendLine("    $.Values.MonthlyIncomeValues = [" + string.Join(",", dashboardClass.MonthlyIncomeValues) + "];");
            sb.AppendLine("    $.Values.MonthlyExpensesValues = [" + string.Join(",", dashboardClass.MonthlyExpensesValues) + "];");
            sb.AppendLine("    $.Values.MonthlyCostOfSalesValues = [" + string.Join(",", dashboardClass.MonthlyCostOfSalesValues) + "];");
            sb.AppendLine("");
            sb.AppendLine("    $.Values.ProfitLossTotal = " + ToScriptJson(dashboardClass.ProfitLossTotal) + ";");
            sb.AppendLine("    $.Values.RevenueTotal = " + ToScriptJson(dashboardClass.RevenueTotal) + ";");
            sb.AppendLine("    $.Values.TaxTotal = " + ToScriptJson(dashboardClass.TaxTotal) + ";");
            sb.AppendLine("    $.Values.AuditFeesTotal = " + ToScriptJson(dashboardClass.AuditFeesTotal) + ";");
            sb.AppendLine("");
            // This object holds the MLPs array that the row template iterates, plus MLPCount,
            // which the collapse check compares with zero.
            sb.AppendLine("    $.Values.MLPList = {};");
            sb.AppendLine("    $.Values.MLPList.MLPCount = " + dashboardClass.MLPCount + ";");
            // Each item is serialised separately, and the results are joined with commas inside
            // brackets to form one array. An empty list gives [].
            sb.AppendLine("    $.Values.MLPList.MLPs = [" + string.Join(", ", Array.ConvertAll(dashboardClass.MLPList.ToArray(), i => ToScriptJson(i))) + "];");
            sb.AppendLine("");
            sb.AppendLine("    $.Values.DelegatedFileList = {};");
            // FileCount takes the DelegatedFiles string from GetDashboardValues as it stands. The
            // script compares it with zero to decide whether to collapse the pane.
            sb.AppendLine("    $.Values.DelegatedFileList.FileCount = " + dashboardClass.DelegatedFiles + ";");
            sb.AppendLine("    $.Values.DelegatedFileList.Files = [" + string.Join(", ", Array.ConvertAll(dashboardClass.DelegatedFilesList.ToArray(), i => ToScriptJson(i))) + "];");
            sb.AppendLine("");
            sb.AppendLine("    $.Values.IncomeStatementAccountsList = {};");
            // Labels become the doughnut's slice names and use the full trial balance keys.
            sb.AppendLine("    $.Values.IncomeStatementAccountsList.Labels = " + ToScriptJson(dashboardClass.IncomeStatementAccountLabels) + ";");
            sb.AppendLine("    $.Values.IncomeStatementAccountsList.Values = [" + string.Join(",", dashboardClass.IncomeStatementAccountValues) + "];");
            // The join wraps each hex colour in double quotes, giving ["#f56954","#3c8dbc"] for
            // two entries.
            sb.AppendLine("    $.Values.IncomeStatementAccountsList.Colours = [\"" + string.Join("\",\"", dashboardClass.IncomeStatementAccountColours) + "\"];");
            sb.AppendLine("");
            // Each account entry carries the ListString label, the signed money string and the
            // colour name that the list template reads.
            sb.AppendLine("    $.Values.IncomeStatementAccountsList.Accounts = [" + string.Join(", ", Array.ConvertAll(dashboardClass.IncomeStatementAccountsList.ToArray(), i => ToScriptJson(i))) + "];");
            sb.AppendLine("");
            sb.AppendLine("    $.Values.BalanceSheetAccountsList = {};");
            sb.AppendLine("    $.Values.BalanceSheetAccountsList.Labels = " + ToScriptJson(dashboardClass.BalanceSheetAccountLabels) + ";");
            sb.AppendLine("    $.Values.BalanceSheetAccountsList.Values = [" + string.Join(",", dashboardClass.BalanceSheetAccountValues) + "];");
            sb.AppendLine("    $.Values.BalanceSheetAccountsList.Colours = [\"" + string.Join("\",\"", dashboardClass.BalanceSheetAccountColours) + "\"];");
            sb.AppendLine("");
            sb.AppendLine("    $.Values.BalanceSheetAccountsList.Accounts = [" + string.Join(", ", Array.ConvertAll(dashboardClass.BalanceSheetAccountsList.ToArray(), i => ToScriptJson(i))) + "];");
            sb.AppendLine("");
            // Holds the total that becomes every knob's maximum, followed by the six flag counts.
            sb.AppendLine("    $.Values.AuditPrograms = {};");
            sb.AppendLine("    $.Values.AuditPrograms.Total = " + dashboardClass.AuditProgramsTotal + ";");
            sb.AppendLine("    $.Values.AuditPrograms.Prepared = " + dashboardClass.AuditProgramsPrepared + ";");
            sb.AppendLine("    $.Values.AuditPrograms.Reviewed = " + dashboardClass.AuditProgramsReviewed + ";");
            sb.AppendLine("    $.Values.AuditPrograms.PartnerReviewed = " + dashboardClass.AuditProgramsPartnerReviewed + ";");
            sb.AppendLine("    $.Values.AuditPrograms.Exception = " + dashboardClass.AuditProgramsException + ";");
            sb.AppendLine("    $.Values.AuditPrograms.NotApplicable = " + dashboardClass.AuditProgramsNotApplicable + ";");
            sb.AppendLine("    $.Values.AuditPrograms.Locked = " + dashboardClass.AuditProgramsLocked + ";");
            sb.AppendLine("");

            // Writing to a file is optional, and the string is returned either way.
            if (!string.IsNullOrEmpty(path))
            {
                File.WriteAllText(path, sb.ToString());
            }
            // The same text is returned, whether or not it was written to a file.
            return sb.ToString();
        }
        #endregion
        #region ExportDashboardScript
        /// <summary>
        /// Returns the page script that runs once at load, after the values block. It copies text
        /// values into their spans, draws two bar charts and two doughnuts, and renders the MLP,
        /// delegated file and account lists through string templates. It also sets up the audit
        /// program knobs and schedules the automatic collapsing of empty panes. locale changes only
        /// the audit program count label.
        /// </summary>
        public static string ExportDashboardScript(string locale)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("  //-----------------------");
            sb.AppendLine("  //- COUNT BARS          -");
            sb.AppendLine("  //-----------------------");
            sb.AppendLine("");
            // text() inserts plain text, so the formatted strings from GetDashboardValues appear
            // exactly as built.
            sb.AppendLine("  $(\"#taxYear\").text($.Values.TaxYear);");
            sb.AppendLine("");
            sb.AppendLine("  $(\"#healthStatus\").text($.Values.HealthStatus);");
            sb.AppendLine("  $(\"#healthAmount\").text($.Values.HealthAmount);");
            sb.AppendLine("");
            sb.AppendLine("  $(\"#mlp\").text($.Values.MLP);");
            sb.AppendLine("");
            sb.AppendLine("  $(\"#delegatedFiles\").text($.Values.DelegatedFiles);");
            sb.AppendLine("");
            sb.AppendLine("  //-----------------------");
            sb.AppendLine("  //- END COUNT BARS      -");
            sb.AppendLine("  //-----------------------");
            sb.AppendLine("");
            sb.AppendLine("  //-----------------------");
            sb.AppendLine("  //- CHART LABELS    -");
            sb.AppendLine("  //-----------------------");
            sb.AppendLine("");
            // The footer headers under the trial balance charts receive the preformatted money
            // strings.
            sb.AppendLine("  $(\"#profitLossTotal\").text($.Values.ProfitLossTotal);");
            sb.AppendLine("  $(\"#revenueTotal\").text($.Values.RevenueTotal);");
            sb.AppendLine("  $(\"#taxTotal\").text($.Values.TaxTotal);");
            sb.AppendLine("  $(\"#auditFeesTotal\").text($.Values.AuditFeesTotal);");
            sb.AppendLine("");
            sb.AppendLine("");
            sb.AppendLine("  //-----------------------");
            sb.AppendLine("  //- END CHART LABELS    -");
            sb.AppendLine("  //-----------------------");
            sb.AppendLine("");
            sb.AppendLine("  //------------------------------");
            sb.AppendLine("  //- YEARLY TRIAL BALANCE CHART -");
            sb.AppendLine("  //------------------------------");
            sb.AppendLine("");
            // Looks up the canvas by id and takes its 2D drawing context. The id must match the
            // canvas in ExportDashboardHTML.
            sb.AppendLine("  var yearlyChartCanvas = $(\"#yearlyChart\").get(0).getContext(\"2d\");");
            sb.AppendLine("");
            // All three datasets share the yearly labels, so each value list needs one entry per
            // label. GetDashboardValues provides this by filling all four lists in the same loop.
            sb.AppendLine("  var yearlyChartData = {");
            sb.AppendLine("      labels: $.Values.YearlyLabels,");
            sb.AppendLine("      datasets: [");
            sb.AppendLine("          {");
            sb.AppendLine("              label: \"Income\",");
            sb.AppendLine("              backgroundColor: \"#00a65a\",");
            sb.AppendLine("              borderColor: \"rgba(220,220,220,1)\",");
            sb.AppendLine("              borderWidth: 1,");
            sb.AppendLine("              hoverBackgroundColor: \"#069d58\",");
            sb.AppendLine("              hoverBorderColor: \"rgba(220,220,220,1)\",");
            sb.AppendLine("              data: $.Values.YearlyIncomeValues,");
            sb.AppendLine("              yAxisID: \"y-axis-0\",");
            sb.AppendLine("          },");
            sb.AppendLine("          {");
            sb.AppendLine("              label: \"Cost of Sales\",");
            sb.AppendLine("              backgroundColor: \"#00c0ef\",");
            sb.AppendLine("              borderColor: \"rgba(220,220,220,1)\",");
            sb.AppendLine("              borderWidth: 1,");
            sb.AppendLine("              hoverBackgroundColor: \"#00a5cd\",");
            sb.AppendLine("              hoverBorderColor: \"rgba(220,220,220,1)\",");
            sb.AppendLine("              data: $.Values.YearlyCostOfSalesValues");
            sb.AppendLine("          },");
            sb.AppendLine("          {");
            sb.AppendLine("              label: \"Expenses\",");
            sb.AppendLine("              backgroundColor: \"#f39c12\",");
            sb.AppendLine("              borderColor: \"rgba(220,220,220,1)\",");
            sb.AppendLine("              borderWidth: 1,");
            sb.AppendLine("              hoverBackgroundColor: \"#db8d10\",");
            sb.AppendLine("              hoverBorderColor: \"rgba(220,220,220,1)\",");
            sb.AppendLine("              data: $.Values.YearlyExpensesValues");
            sb.AppendLine("          }");
            sb.AppendLine("      ]");
            sb.AppendLine("  };");
            sb.AppendLine("");
            sb.AppendLine("  var yearlyBarChart = new Chart(yearlyChartCanvas,");
            sb.AppendLine("  {");
            sb.AppendLine("    type: 'bar',");
            sb.AppendLine("    data: yearlyChartData,");
            sb.AppendLine("    options: {");
            sb.AppendLine("");
            sb.AppendLine("      responsive: true,");
            sb.AppendLine("      maintainAspectRatio: false,");
            // Hiding the legend leaves the bar colours as the only cue to which series is which.
            sb.AppendLine("      legend: { display: false },");
            sb.AppendLine("      scale: {");
            sb.AppendLine("                barPercentage: 0.1");
            sb.AppendLine("");
            sb.AppendLine("");
            sb.AppendLine("        }");
            sb.AppendLine("    }");
            sb.AppendLine("  });");
            sb.AppendLine("");
            sb.AppendLine("  //----------------------------------");
            sb.AppendLine("  //- END YEARLY TRIAL BALANCE CHART -");
            sb.AppendLine("  //----------------------------------");
            sb.AppendLine("");
            sb.AppendLine("  //-------------------------------");
            sb.AppendLine("  //- MONTHLY TRIAL BALANCE CHART -");
            sb.AppendLine("  //-------------------------------");
            sb.AppendLine("");
            // Same structure as the yearly chart, drawn over the thirteen monthly labels.
            sb.AppendLine("  var monthlyChartCanvas = $(\"#monthlyChart\").get(0).getContext(\"2d\");");
            sb.AppendLine("");
            sb.AppendLine("  var monthlyChartData = {");
            sb.AppendLine("      labels: $.Values.MonthlyLabels,");
            sb.AppendLine("      datasets: [");
            sb.AppendLine("          {");
            sb.AppendLine("              label: \"Income\",");
            // In this chart, income and cost of sales use the same background colour.
            sb.AppendLine("              backgroundColor: \"#00c0ef\",");
            sb.AppendLine("              borderColor: \"rgba(220,220,220,1)\",");
            sb.AppendLine("              borderWidth: 1,");
            sb.AppendLine("              hoverBackgroundColor: \"#00a5cd\",");
            sb.AppendLine("              hoverBorderColor: \"rgba(220,220,220,1)\",");
            sb.AppendLine("              data: $.Values.MonthlyIncomeValues,");
            sb.AppendLine("              yAxisID: \"y-axis-0\",");
            sb.AppendLine("          },");
            sb.AppendLine("          {");
            sb.AppendLine("              label: \"Cost of Sales\",");
            sb.AppendLine("              backgroundColor: \"#00c0ef\",");
            sb.AppendLine("              borderColor: \"rgba(220,220,220,1)\",");
            sb.AppendLine("              borderWidth: 1,");
            sb.AppendLine("              hoverBackgroundColor: \"#00a5cd\",");
            sb.AppendLine("              hoverBorderColor: \"rgba(220,220,220,1)\",");
            sb.AppendLine("              data: $.Values.MonthlyCostOfSalesValues");
            sb.AppendLine("          },");
            sb.AppendLine("          {");
            sb.AppendLine("              label: \"Expenses\",");
            sb.AppendLine("              backgroundColor: \"#f39c12\",");
            sb.AppendLine("              borderColor: \"rgba(220,220,220,1)\",");
            sb.AppendLine("              borderWidth: 1,");
            sb.AppendLine("              hoverBackgroundColor: \"#db8d10\",");
            sb.AppendLine("              hoverBorderColor: \"rgba(220,220,220,1)\",");
            sb.AppendLine("              data: $.Values.MonthlyExpensesValues");
            sb.AppendLine("          }");
            sb.AppendLine("      ]");
            sb.AppendLine("  };");
            sb.AppendLine("");
            sb.AppendLine("  var monthlyBarChart = new Chart(monthlyChartCanvas,");
            sb.AppendLine("  {");
            sb.AppendLine("    type: 'bar',");
            sb.AppendLine("    data: monthlyChartData,");
            sb.AppendLine("    options: {");
            sb.AppendLine("");
            sb.AppendLine("      responsive: true,");
            sb.AppendLine("      maintainAspectRatio: false,");
            sb.AppendLine("      legend: { display: false }");
            sb.AppendLine("    }");
            sb.AppendLine("  });");
            sb.AppendLine("");
            sb.AppendLine("  //----------------------------------");
            sb.AppendLine("  //- END MONTHLY TRIAL BALANCE CHART -");
            sb.AppendLine("  //----------------------------------");
            sb.AppendLine("");
            sb.AppendLine("  //----------------------------------");
            sb.AppendLine("  //- MLP LIST                       -");
            sb.AppendLine("  //----------------------------------");
            sb.AppendLine("");
            // Row template for MLP items. The class of the rating cell follows the Rating text:
            // Critical, High, Medium and Low each get their own colour class, and anything else
            // gets text-black. These words contain no characters that HtmlEncode changes, so the
            // comparisons still match encoded ratings.
            sb.AppendLine("  var mlpListTemplate = _.template(\"{{each MLPs}}\" +");
            sb.AppendLine("                                        \"<tr>\" +");
            sb.AppendLine("                                        \"  <td>{{this.Type}}}</td>\" +");
            sb.AppendLine("                                        \"  <td>{{this.Category}}}</td>\" +");
            sb.AppendLine("                                        \"  <td>{{this.Heading}}}</td>\" +");
            sb.AppendLine("                                        \"  <td class='{{if this.Rating == 'Critical'}}text-red{{else if this.Rating == 'High'}}text-yellow{{else if this.Rating == 'Medium'}}text-blue{{else if this.Rating == 'Low'}}text-green{{else}}text-black{{/if}}'>{{this.Rating}}</td>\" +");
            sb.AppendLine("                                        \"</tr>\" +");
            sb.AppendLine("                                    \"{{/each}}\");");
            sb.AppendLine("");
            sb.AppendLine("");
            sb.AppendLine("");
            // The template is applied to the MLPList object, so its each block walks MLPList.MLPs.
            sb.AppendLine("  var result = mlpListTemplate($.Values.MLPList);");
            sb.AppendLine("");
            // html() inserts the rendered markup. The item fields were already HTML-encoded in
            // GetDashboardValues.
            sb.AppendLine("  $(\"#mlpTable\").html(result);");
            sb.AppendLine("");
            // Only a zero count of all MLP items collapses the pane, and setTimeout delays the
            // click by one second.
            sb.AppendLine("  if ($.Values.MLPList.MLPCount == 0)");
            sb.AppendLine("    setTimeout(function(){ $(\"#mlpMinimize\").trigger(\"click\"); }, 1000);");
            sb.AppendLine("");
            sb.AppendLine("  //----------------------------------");
            sb.AppendLine("  //- END MLP LIST                   -");
            sb.AppendLine("  //----------------------------------");
            sb.AppendLine("");
            sb.AppendLine("  //----------------------------------");
            sb.AppendLine("  //- DELEGATED FILES LIST           -");
            sb.AppendLine("  //----------------------------------");
            sb.AppendLine("");
            // Row template for delegated files. FileType becomes the span's class, so the icon
            // classes chosen in GetDashboardValues render as icons.
            sb.AppendLine("  var delegatedFilesTemplate = _.template(\"{{each Files}}\" +");
            sb.AppendLine("                                              \"<tr>\" +");
            sb.AppendLine("                                              \"  <td><span class='{{this.FileType}}'></span></td>\" +");
            sb.AppendLine("                                              \"  <td>{{this.FileName}}</td>\" +");
            sb.AppendLine("                                              \"  <td>{{this.DelegatedTo}}</td>\" +");
            sb.AppendLine("                                              \"</tr>\" +");
            sb.AppendLine("                                          \"{{/each}}\");");
            // This repeats the var declaration from the MLP section. In JavaScript that just
            // reassigns the same variable.
            sb.AppendLine("  var result = delegatedFilesTemplate($.Values.DelegatedFileList);");
            sb.AppendLine("");
            sb.AppendLine("  $(\"#delegatedFilesTable\").html(result);");
            sb.AppendLine("");
            // A zero count collapses the delegated files pane one second after load.
            sb.AppendLine("  if ($.Values.DelegatedFileList.FileCount == 0)");
            sb.AppendLine("    setTimeout(function(){ $(\"#delegatedFilesMinimize\").trigger(\"click\"); }, 1000);");
            sb.AppendLine("");
            sb.AppendLine("  //----------------------------------");
            sb.AppendLine("  //- END DELEGATED FILES LIST       -");
            sb.AppendLine("  //----------------------------------");
            sb.AppendLine("");
            sb.AppendLine("  //-----------------------------------");
            sb.AppendLine("  //- INCOME STATEMENT ACCOUNTS CHART -");
            sb.AppendLine("  //-----------------------------------");
            sb.AppendLine("");
            sb.AppendLine("  // Get context with jQuery - using jQuery's .get() method.");
            // Doughnut of income statement accounts. Its single dataset takes values, slice
            // colours and hover colours from the parallel lists built in GetDashboardValues.
            sb.AppendLine("  var incomeStatementChartCanvas = $(\"#incomeStatementChart\").get(0).getContext(\"2d\");");
            sb.AppendLine("  var incomeStatementChartData = {");
            sb.AppendLine("    labels: $.Values.IncomeStatementAccountsList.Labels,");
            sb.AppendLine("    datasets: [");
            sb.AppendLine("        {");
            sb.AppendLine("            data: $.Values.IncomeStatementAccountsList.Values,");
            sb.AppendLine("            backgroundColor: $.Values.IncomeStatementAccountsList.Colours,");
            sb.AppendLine("            hoverBackgroundColor: $.Values.IncomeStatementAccountsList.Colours,");
            sb.AppendLine("            borderWidth: 1");
            sb.AppendLine("        }]");
            sb.AppendLine("  };");
            sb.AppendLine("");
            sb.AppendLine("  var accountsDoughnutChart = new Chart(incomeStatementChartCanvas,");
            sb.AppendLine("  {");
            sb.AppendLine("      type: 'doughnut',");
            sb.AppendLine("      data: incomeStatementChartData,");
            sb.AppendLine("      options:");
            sb.AppendLine("      {");
            sb.AppendLine("        responsive: true,");
            sb.AppendLine("        maintainAspectRatio: false,");
            sb.AppendLine("        legend: { display: false }");
            sb.AppendLine("");
            sb.AppendLine("      }");
            sb.AppendLine("  });");
            sb.AppendLine("");
            sb.AppendLine("  //---------------------------------------");
            sb.AppendLine("  //- END INCOME STATEMENT ACCOUNTS CHART -");
            sb.AppendLine("  //---------------------------------------");
            sb.AppendLine("");
            sb.AppendLine("  //----------------------------------");
            sb.AppendLine("  //- INCOME STATEMENT ACCOUNTS LIST -");
            sb.AppendLine("  //----------------------------------");
            sb.AppendLine("");
            // Each account becomes a list item holding the ListString markup, followed by the
            // money string floated right with a text-<colour name> class that matches its slice.
            sb.AppendLine("  var incomeStatementAccountsTemplate = _.template(\"{{each Accounts}}\" +");
            sb.AppendLine("                                    \"  <li><a>{{this.Map}}<span class='pull-right text-{{this.TextColour}}'>{{this.Amount}}</span></a></li>\" +");
            sb.AppendLine("                                    \"{{/each}}\");");
            sb.AppendLine("");
            // The template walks IncomeStatementAccountsList.Accounts, which holds the single
            // message entry when the account limit was exceeded.
            sb.AppendLine("  var incomeStatementAccountsTemplateResult = incomeStatementAccountsTemplate($.Values.IncomeStatementAccountsList);");
            sb.AppendLine("");
            // html() inserts the template output, keeping the strong tags added by ListString as
            // markup.
            sb.AppendLine("  $(\"#incomeStatementAccountsTable\").html(incomeStatementAccountsTemplateResult);");
            sb.AppendLine("");
            sb.AppendLine("  //--------------------------------------");
            sb.AppendLine("  //- END INCOME STATEMENT ACCOUNTS LIST -");
            sb.AppendLine("  //--------------------------------------");
            sb.AppendLine("");
            sb.AppendLine("  //--------------------------------");
            sb.AppendLine("  //- BALANCE SHEET ACCOUNTS CHART -");
            sb.AppendLine("  //--------------------------------");
            sb.AppendLine("");
            sb.AppendLine("  // Get context with jQuery - using jQuery's .get() method.");
            // Balance sheet doughnut, built the same way from BalanceSheetAccountsList.
            sb.AppendLine("  var balanceSheetChartCanvas = $(\"#balanceSheetChart\").get(0).getContext(\"2d\");");
            sb.AppendLine("  var balanceSheetChartData = {");
            sb.AppendLine("    labels: $.Values.BalanceSheetAccountsList.Labels,");
            sb.AppendLine("    datasets: [");
            sb.AppendLine("        {");
            sb.AppendLine("            data: $.Values.BalanceSheetAccountsList.Values,");
            sb.AppendLine("            backgroundColor: $.Values.BalanceSheetAccountsList.Colours,");
            sb.AppendLine("            hoverBackgroundColor: $.Values.BalanceSheetAccountsList.Colours,");
            sb.AppendLine("            borderWidth: 1");
            sb.AppendLine("        }]");
            sb.AppendLine("  };");
            sb.AppendLine("");
            // This assigns the same variable name as the income statement chart, so afterwards it
            // refers only to this chart.
            sb.AppendLine("  var accountsDoughnutChart = new Chart(balanceSheetChartCanvas,");
            sb.AppendLine("  {");
            sb.AppendLine("      type: 'doughnut',");
            sb.AppendLine("      data: balanceSheetChartData,");
            sb.AppendLine("      options:");
            sb.AppendLine("      {");
            sb.AppendLine("        responsive: true,");
            sb.AppendLine("        maintainAspectRatio: false,");
            sb.AppendLine("        legend: { display: false }");
            sb.AppendLine("");
            sb.AppendLine("      }");
            sb.AppendLine("  });");
            sb.AppendLine("");
            sb.AppendLine("  //------------------------------------");
            sb.AppendLine("  //- END BALANCE SHEET ACCOUNTS CHART -");
            sb.AppendLine("  //------------------------------------");
            sb.AppendLine("");
            sb.AppendLine("  //-------------------------------");
            sb.AppendLine("  //- BALANCE SHEET ACCOUNTS LIST -");
            sb.AppendLine("  //-------------------------------");
            sb.AppendLine("");
            // Balance sheet list, rendered with the same template shape as the income statement
            // list.
            sb.AppendLine("  var balanceSheetAccountsTemplate = _.template(\"{{each Accounts}}\" +");
            sb.AppendLine("                                    \"  <li><a>{{this.Map}}<span class='pull-right text-{{this.TextColour}}'>{{this.Amount}}</span></a></li>\" +");
            sb.AppendLine("                                    \"{{/each}}\");");
            sb.AppendLine("");
            sb.AppendLine("  var balanceSheetAccountsTemplateResult = balanceSheetAccountsTemplate($.Values.BalanceSheetAccountsList);");
            sb.AppendLine("");
            sb.AppendLine("  $(\"#balanceSheetAccountsTable\").html(balanceSheetAccountsTemplateResult);");
            sb.AppendLine("");
            sb.AppendLine("  //-----------------------------------");
            sb.AppendLine("  //- END BALANCE SHEET ACCOUNTS LIST -");
            sb.AppendLine("  //-----------------------------------");
            sb.AppendLine("");
            sb.AppendLine("  //------------------------");
            sb.AppendLine("  //- AUDIT PROGRAMS KNOBS -");
            sb.AppendLine("  //------------------------");
            // For Arabic, the label shows only the number. For any other locale it reads " - N
            // Files", for example " - 12 Files".
            if (locale == "Arabic")
            {
                sb.AppendLine("  $(\"#auditProgramsCountLabel\").text(' ' + $.Values.AuditPrograms.Total);");
            }
            else
            {
                sb.AppendLine("  $(\"#auditProgramsCountLabel\").text(' - ' + $.Values.AuditPrograms.Total + ' Files');");
            }
            // Each knob's maximum is set to the total before the plugin is applied below, so every
            // dial measures its count against the number of audit programs. For example, 3
            // prepared out of 12 fills a quarter of the dial.
            sb.AppendLine("  $(\"#preparedKnob\").data('max', $.Values.AuditPrograms.Total);");
            sb.AppendLine("  $(\"#reviewedKnob\").data('max', $.Values.AuditPrograms.Total);");
            sb.AppendLine("  $(\"#partnerReviewedKnob\").data('max', $.Values.AuditPrograms.Total);");
            sb.AppendLine("  $(\"#exceptionKnob\").data('max', $.Values.AuditPrograms.Total);");
            sb.AppendLine("  $(\"#notApplicableKnob\").data('max', $.Values.AuditPrograms.Total);");
            sb.AppendLine("  $(\"#lockedKnob\").data('max', $.Values.AuditPrograms.Total);");
            sb.AppendLine("");
            // val() sets each input's value before initialisation, so each knob starts at its
            // count.
            sb.AppendLine("  $(\"#preparedKnob\").val($.Values.AuditPrograms.Prepared);");
            sb.AppendLine("  $(\"#reviewedKnob\").val($.Values.AuditPrograms.Reviewed);");
            sb.AppendLine("  $(\"#partnerReviewedKnob\").val($.Values.AuditPrograms.PartnerReviewed);");
            sb.AppendLine("  $(\"#exceptionKnob\").val($.Values.AuditPrograms.Exception);");
            sb.AppendLine("  $(\"#notApplicableKnob\").val($.Values.AuditPrograms.NotApplicable);");
            sb.AppendLine("  $(\"#lockedKnob\").val($.Values.AuditPrograms.Locked);");
            sb.AppendLine("");
            // Turns every input with class knob into a dial, using the maximum and value set
            // above.
            sb.AppendLine("  $(\".knob\").knob();");
            sb.AppendLine("");
            // With no audit programs at all, the pane collapses one second after load.
            sb.AppendLine("  if ($.Values.AuditPrograms.Total == 0)");
            sb.AppendLine("    setTimeout(function(){ $(\"#auditProgramsMinimize\").trigger(\"click\"); }, 1000);");
            sb.AppendLine("  //----------------------------");
            sb.AppendLine("  //- END AUDIT PROGRAMS KNOBS -");
            sb.AppendLine("  //----------------------------");
            sb.AppendLine("");
            // Runs unconditionally. Two seconds after load, the income statement collapse button
            // is clicked once, which toggles that pane.
            sb.AppendLine("  setTimeout(function(){ $(\"#incomeStatementCollapseButton\").trigger(\"click\"); }, 2000);");
            sb.AppendLine("");

            // The returned text is placed inside its own script element by ExportDashboardHTML.
            return sb.ToString();
        }
        #endregion
        #region Chart Colours
        /// <summary>
        /// Named colours used as text-&lt;name&gt; classes on account list amounts. The list must
        /// keep at least 15 entries, because GetChartColour wraps indexes at 15.
        /// </summary>
        public static List<string> ChartColours()
        {
            return new List<string>() {
                "red","lightBlue","green","yellow","blue","gray","teal","olive","aqua","lime","orange","fuchsia","purple","navy","maroon"
            };
        }

        /// <summary>
        /// Hex colours for chart slices, in the same order as ChartColours, so one index gives the
        /// matching colour in the chart and in the list.
        /// </summary>
        public static List<string> ChartColoursHex()
        {
            return new List<string>() {
                "#f56954", "#3c8dbc", "#00a65a", "#f39c12", "#0073b7", "#d2d6de", "#39CCCC", "#3D9970", "#00c0ef", "#01FF70", "#FF851B", "#F012BE", "#8E24AA", "#001F3F", "#D81B60"
            };
        }

        /// <summary>
        /// Returns the colour at index, wrapping by 15. Index 17 becomes 2, which gives "green" or
        /// "#00a65a". Callers pass a list count, so index is never negative here.
        /// </summary>
        public static string GetChartColour(List<string> colours, int index)
        {
            // Indexes below 15 are used unchanged. The modulo applies only from 15 upward and
            // gives the same result the plain modulo would.
            if (index >= 15)
            {
                index = index % 15;
            }
            return colours[index];
        }
        #endregion
    }
}
