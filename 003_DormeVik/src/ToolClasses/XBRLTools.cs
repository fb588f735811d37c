/*
 * Clears part of an XBRL mapping collection and rebuilds its automatic tagging from a spreadsheet
 * workbook, but only after the user confirms a Yes/No dialog. Mapping items that have neither an
 * explicit value nor a footnote are deleted first. A long, fixed series of calls to other AutoMap
 * overloads then follows, and each call pairs one line label, or a list of alternative wordings,
 * with one XBRL tag. Eighteen calls run for every disclosure type, and a switch adds the Balance,
 * Income, Equity and CFlow groups for IFRS_FULL or IFRS_SMES, which send many of the same labels
 * to different tags. Three explicit True/False values are set last, and the results are returned
 * sorted by Label. The caller's mapping collection is changed in place and is passed to every
 * overload, while declining the dialog returns null and changes nothing.
 */
using DormeVik.Classes;
using DormeVik.Extensions;
using DranoVex.Extensions;
using DranoVex.Views;
using SpreadsheetGear;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DormeVik.ToolClasses
{
    public partial class XBRLTools
    {
		/// <summary>
		/// Entry point for the whole automatic mapping. The workbook and the tag collection are not
		/// read here; they are only passed on to each overload. The mapping collection is pruned
		/// here and also handed to every overload, so it is the state the whole run shares.
		/// disclosureType does nothing except choose which switch block runs. The method never
		/// builds a LabeledValueClass itself: every entry in the returned list is the value of one
		/// overload call, collected in call order and sorted only at the end.
		/// </summary>
		public static List<LabeledValueClass> AutoMap(IWorkbook workbook, XBRLTagCollection xbrlTagCollection, XBRLMappingCollection xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_DISCLOSURE_TYPES disclosureType)
		{
			// Everything below sits behind a modal Yes/No dialog, so the method blocks until the
			// user answers. Because it is WinForms, it has to be called on a thread that can show
			// UI. Any answer other than Yes goes straight to the null return, and the collection
			// is not touched. The prompt is inside the method, so calling it from batch or test
			// code also raises the dialog and waits for someone to click.
			if (MessageBox.Show("Are you sure you wish to AUTOMAP XBRL tags?" + Environment.NewLine + Environment.NewLine + "Please note that this will CLEAR existing tagging, except explicitly set values.", "Confirm AUTOMAP", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Chooses the items to clear. An item is kept when either ExplicitValue or
				// FootNote holds text, so an item with only a footnote also survives, not just
				// explicitly set values as the prompt says. ToList takes a snapshot now, before
				// any overload runs, so new mappings added below can never be caught by this
				// clear. Example: items A (explicit value), B (footnote only) and C (neither)
				// leave only C in the list.
				List<XBRLMappingItem> list = xbrlMappingCollection.Items.Where(x => string.IsNullOrEmpty(x.ExplicitValue) && string.IsNullOrEmpty(x.FootNote)).ToList();
				// The chosen items are copied into a throwaway collection, and DeleteItems is
				// called on that collection instead of on the caller's one. Whatever that call
				// does is therefore aimed only at the items selected above. The null argument is
				// passed unchanged. The throwaway collection is not used again after this point.
				XBRLMappingCollection xbrlMappingCollection2 = new XBRLMappingCollection();
				xbrlMappingCollection2.Items.AddRange(list);
				xbrlMappingCollection2.DeleteItems(null);
				// Takes the same items out of the live collection, with one Remove call per
				// selected item. The loop walks the snapshot list, not
				// xbrlMappingCollection.Items. That is what makes it legal to remove items inside
				// the loop; enumerating Items while removing from it would break the enumeration
				// for the usual .NET collections. If nothing was selected, the loop does nothing
				// and the collection stays as it was.
				foreach (XBRLMappingItem xbrlMappingItem in list)
				{
					xbrlMappingCollection.Items.Remove(xbrlMappingItem);
				}
				// Absolute whole-column references in A1 notation. Column B is used only by the
				// cover call. Column C is passed to every long-form call in both switch blocks.
				// What an overload does with the column is up to that overload. Because every call
				// shares the same variable, changing either string moves all of those calls at
				// once.
				string text = "$B:$B";
				string text2 = "$C:$C";
				// The two integers that fill the third-to-last argument of the long-form calls. 9
				// goes to every Balance, Income and CFlow call. 26 goes only to the four long-form
				// Equity calls, two for each disclosure type, which pass a null heading. The cover
				// call passes its own literal 1 in that position instead of either variable.
				int num = 9;
				int num2 = 26;
				// Four wordings offered to the cover call for the
				// DescriptionOfNatureOfFinancialStatements tag. Passing a List<string> instead of
				// one string selects the overload that takes several labels for a single tag. The
				// same pattern is used later for every balance sheet, income and cash flow line
				// whose wording varies between statements.
				List<string> labels = new List<string>
				{
					"Audited Financial Statements",
					"Reviewed Financial Statements",
					"Compiled Financial Statements",
					"Management Financials"
				};
				// Holds one result per overload call, in call order. Before the switch it already
				// has the 18 common results. The IFRS_FULL block adds 160 more and the IFRS_SMES
				// block adds 159, so the list ends with 178, 177 or just 18 entries. Add does not
				// look at its argument, so any null result would be stored as well and would reach
				// the sort at the end.
				List<LabeledValueClass> list2 = new List<LabeledValueClass>();
				// The cover call uses the long form: label list, tag, column B, 1, 0 and a null
				// heading. The cast on null matters. Other calls pass a string in the last
				// position and some pass (IRange)null, so two overloads differ only in that
				// parameter. A bare null would match both, and the compiler would reject it as
				// ambiguous. The cast picks the IRange version.
				list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Cover", labels, "DescriptionOfNatureOfFinancialStatements", text, 1, 0, (IRange)null)
				);
				// The short three-string form used for single-value facts: a first string that
				// differs for each call (here AverageEmployees), a readable label, and the tag
				// name. It carries no column, no integers and no heading. These 17 short calls and
				// the cover call run for every disclosure type, before the switch picks the
				// statement-level mappings.
				list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "AverageEmployees", "Average Number Of Employees", "AverageNumberOfEmployees")
				);
				list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "BusinessAddress2", "Business Address City", "BusinessAddressCity")
				);
				list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CountryOfIncorporation", "Business Address Country", "BusinessAddressCountry")
				);
				list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "BusinessAddress5", "Business Address Postal Code", "BusinessAddressPostalCode")
				);
				list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "BusinessAddress1", "Business Address Street Name", "BusinessAddressStreetName")
				);
				list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "ChangesInEquity", "Changes in Equity", "ChangesInEquity")
				);
				list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "TotalLiabilities", "Liabilitites", "Liabilities")
				);
				list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "DateOfSignature", "Date Of Approval Of Annual Financial Statements", "DateOfApprovalOfAnnualFinancialStatements")
				);
				list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "YearEndDate", "Date Of End Of Reporting Period2013", "DateOfEndOfReportingPeriod2013")
				);
				list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CurrencyDescription", "Description Of Presentation Currency", "DescriptionOfPresentationCurrency")
				);
				list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CompanyName", "Full Registered Name Of Company", "FullRegisteredNameOfCompany")
				);
				list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CurrencyRounding", "Level Of Rounding Used In Financial Statements", "LevelOfRoundingUsedInFinancialStatements")
				);
				list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Stakeholders", "Maximum Number of Indivuals With Beneficial...", "MaximumNumberOfIndividualsWithBeneficialInterestInSecuritiesOfCompanyOrMembersInCaseOfNonProfitCompany")
				);
				list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "ReportingPeriod", "Period Covered By Financial Statements", "PeriodCoveredByFinancialStatements")
				);
				list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "NatureOfBusiness", "Principal Business Of Company", "PrincipalBusinessOfCompany")
				);
				list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "PublicInterestScore", "Public Interest Score", "PublicInterestScore")
				);
				list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "RegistrationNumber", "Registration Number", "RegistrationNumberOfCompany")
				);
				// Only IFRS_FULL and IFRS_SMES have cases. For any other disclosure type no block
				// runs, and the result holds just the 18 common entries, although the clear above
				// and the explicit mappings below still take effect. Each case wraps its body in
				// braces, which gives it its own scope. That is why the SMES block can declare
				// list3, list4 and list5 again without a compile error.
				switch (disclosureType)
				{
				// Full IFRS block. It first builds its label-variant lists as plain locals, then
				// makes its calls in statement order: non-current assets, current assets, equity,
				// non-current and current liabilities, income, equity changes and cash flow. The
				// call order does not set the order of the returned list, which is sorted by Label
				// at the end.
				case DormeVik.Classes.EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_FULL:
					{
						// Loans to shareholders, in plural and singular. labels2 to labels4 feed
						// the non-current NoncurrentReceivables calls. labels5 to labels7 hold
						// exactly the same strings and feed the current-asset
						// OtherCurrentFinancialAssets calls. Because they are separate list
						// instances, editing the wordings on one side leaves the other side
						// unchanged.
						List<string> labels2 = new List<string>
						{
							"Loans to shareholders",
							"Loan to shareholder"
						};
						List<string> labels3 = new List<string>
						{
							"Loans to related parties",
							"Loan to related party"
						};
						List<string> labels4 = new List<string>
						{
							"Loans to subsidiaries",
							"Loan to subsidiary"
						};
						List<string> labels5 = new List<string>
						{
							"Loans to shareholders",
							"Loan to shareholder"
						};
						List<string> labels6 = new List<string>
						{
							"Loans to related parties",
							"Loan to related party"
						};
						List<string> labels7 = new List<string>
						{
							"Loans to subsidiaries",
							"Loan to subsidiary"
						};
						// Share capital wordings, including both apostrophe placements of members'
						// contribution. All three are offered to the single IssuedCapital call
						// under the Equity heading, so a maintainer adding another spelling only
						// needs to extend this list.
						List<string> labels8 = new List<string>
						{
							"Issued capital",
							"Members' contribution",
							"Member's contribution"
						};
						// Retained earnings wordings: loss only, earnings only, and both combined
						// orders. This list is passed twice under the Equity heading, first for
						// RetainedEarnings with 0 and then for the Equity tag with 1. The integer
						// is the only argument that differs between those two calls.
						List<string> labels9 = new List<string>
						{
							"Accumulated loss",
							"Retained earnings",
							"Retained earnings / (accumulated loss)",
							"(Accumulated loss) / retained earnings"
						};
						// Loans from shareholders, in plural and singular. labels10 to labels12 go
						// to OtherNoncurrentFinancialLiabilities under Non-Current Liabilities.
						// labels13 to labels15 repeat the same strings for
						// OtherCurrentFinancialLiabilities under Current Liabilities, so the
						// heading argument is what separates the two sides.
						List<string> labels10 = new List<string>
						{
							"Loans from shareholders",
							"Loan from shareholder"
						};
						List<string> labels11 = new List<string>
						{
							"Loans from related parties",
							"Loan from related party"
						};
						List<string> labels12 = new List<string>
						{
							"Loans from subsidiaries",
							"Loan from subsidiary"
						};
						List<string> labels13 = new List<string>
						{
							"Loans from shareholders",
							"Loan from shareholder"
						};
						List<string> labels14 = new List<string>
						{
							"Loans from related parties",
							"Loan from related party"
						};
						List<string> labels15 = new List<string>
						{
							"Loans from subsidiaries",
							"Loan from subsidiary"
						};
						// Gross result wordings: loss, profit, and the two combined orders with a
						// space after the slash. The spacing is kept inside the strings, so it
						// differs from later lists such as labels18, which write the slash with no
						// space. All four go to the one GrossProfit call.
						List<string> labels16 = new List<string>
						{
							"Gross loss",
							"Gross profit",
							"Gross profit/ (loss)",
							"Gross (loss)/ profit"
						};
						// Operating result wordings, used only by the
						// ProfitLossFromOperatingActivities call in this block. The SMES block
						// defines no matching list and makes no call for that tag.
						List<string> labels17 = new List<string>
						{
							"Operating loss",
							"Operating profit",
							"Operating profit/ (loss)",
							"Operating (loss)/ profit"
						};
						// Four wordings of the share of results from equity-accounted investments,
						// covering loss, profit and both combined orders. They go to
						// ShareOfProfitLossOfAssociatesAndJointVenturesAccountedForUsingEquityMethod
						// under the Revenue heading.
						List<string> labels18 = new List<string>
						{
							"Share of loss in investments accounted for using the equity method",
							"Share of profit in investments accounted for using the equity method",
							"Share of profit/(loss) in investments accounted for using the equity method",
							"Share of (loss)/profit in investments accounted for using the equity method"
						};
						// Nine wordings for one tag, ProfitLossFromContinuingOperations: four
						// continuing-operations forms, four for-the-year forms and a bare "Loss".
						// Because the for-the-year forms are included here, one call covers a
						// statement whichever of those captions it uses.
						List<string> labels19 = new List<string>
						{
							"Loss from continuing operations",
							"Profit from continuing operations",
							"Profit/(loss) from continuing operations",
							"(Loss)/profit from continuing operations",
							"Loss for the year",
							"Profit for the year",
							"Profit/(loss) for the year",
							"(Loss)/profit for the year",
							"Loss"
						};
						// Four wordings for the discontinued-operations result, in the same loss,
						// profit and combined-order pattern. They go to
						// ProfitLossFromDiscontinuedOperations under the Revenue heading.
						List<string> labels20 = new List<string>
						{
							"Loss from discontinuing operation",
							"Profit from discontinuing operation",
							"Profit/(loss) from discontinuing operation",
							"(Loss)/profit from discontinuing operation"
						};
						List<string> list3 = new List<string>();
						list3.Add("Profit for the year");
						list3.Add("Loss for the year");
						List<string> list4 = new List<string>();
						list4.Add("Loss for the year");
						list4.Add("Profit for the year");
						list4.Add("Profit/(loss) for the year");
						list4.Add("(Loss)/profit for the year");
						// The first of seven disposal lists, labels21 to labels27, each with four
						// wordings. All seven go to the same tag,
						// AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets, in the CFlow
						// group. Here the combined forms put loss first, as in "Loss/(profit)",
						// which is the reverse of the profit-first income lists above.
						List<string> labels21 = new List<string>
						{
							"Loss on disposal of property, plant and equipment",
							"Profit on disposal of property, plant and equipment",
							"Loss/(profit) on disposal of property, plant and equipment",
							"(Profit)/loss on disposal of property, plant and equipment"
						};
						List<string> labels22 = new List<string>
						{
							"Loss on disposal of intangible assets",
							"Profit on disposal of intangible assets",
							"Loss/(profit) on disposal of intangible assets",
							"(Profit)/loss on disposal of intangible assets"
						};
						List<string> labels23 = new List<string>
						{
							"Loss on disposal of investment property",
							"Profit on disposal of investment property",
							"Loss/(profit) on disposal of investment property",
							"(Profit)/loss on disposal of investment property"
						};
						List<string> labels24 = new List<string>
						{
							"Loss on disposal of investments",
							"Profit on disposal of investments",
							"Loss/(profit) on disposal of investments",
							"(Profit)/loss on disposal of investments"
						};
						List<string> labels25 = new List<string>
						{
							"Loss on disposal of subsidiaries and associates",
							"Profit on disposal of subsidiaries and associates",
							"Loss/(profit) on disposal of subsidiaries and associates",
							"(Profit)/loss on disposal of subsidiaries and associates"
						};
						List<string> labels26 = new List<string>
						{
							"Loss on disposal of other investments",
							"Profit on disposal of other investments",
							"Loss/(profit) on disposal of other investments",
							"(Profit)/loss on disposal of other investments"
						};
						List<string> labels27 = new List<string>
						{
							"Loss on disposal of biological assets",
							"Profit on disposal of biological assets",
							"Loss/(profit) on disposal of biological assets",
							"(Profit)/loss on disposal of biological assets"
						};
						// The first of seven working-capital lists, labels28 to labels34. Each
						// covers increase, decrease and both combined orders for one balance.
						// Their tags are paired at the CFlow calls: the receivables and inventory
						// lists go to DecreaseIncrease tags, and the payables and short-term loan
						// lists go to IncreaseDecrease tags.
						List<string> labels28 = new List<string>
						{
							"Increase in financial assets",
							"Decrease in financial assets",
							"(Increase)/decrease in financial assets",
							"Decrease/(increase) in financial assets"
						};
						List<string> labels29 = new List<string>
						{
							"Increase in inventories",
							"Decrease in inventories",
							"(Increase)/decrease in inventories",
							"Decrease/(increase) in inventories"
						};
						List<string> labels30 = new List<string>
						{
							"Increase in trade and other receivables",
							"Decrease in trade and other receivables",
							"(Increase)/decrease in trade and other receivables",
							"Decrease/(increase) in trade and other receivables"
						};
						List<string> labels31 = new List<string>
						{
							"Increase in operating lease receivables",
							"Decrease in operating lease receivables",
							"(Increase)/decrease in operating lease receivables",
							"Decrease/(increase) in operating lease receivables"
						};
						List<string> labels32 = new List<string>
						{
							"Increase in short term loans",
							"Decrease in short term loans",
							"(Increase)/decrease in short term loans",
							"Decrease/(increase) in short term loans"
						};
						List<string> labels33 = new List<string>
						{
							"Increase in trade and other payables",
							"Decrease in trade and other payables",
							"(Increase)/decrease in trade and other payables",
							"Decrease/(increase) in trade and other payables"
						};
						List<string> labels34 = new List<string>
						{
							"Increase in operating lease liabilities",
							"Decrease in operating lease liabilities",
							"(Increase)/decrease in operating lease liabilities",
							"Decrease/(increase) in operating lease liabilities"
						};
						// Five wordings for net operating cash flow, including a shorter form
						// without "flows". All five go to CashFlowsFromUsedInOperatingActivities.
						List<string> labels35 = new List<string>
						{
							"Net cash flows from operating activities",
							"Net cash flows used in operating activities",
							"Net cash flows from / (used in) operating activities",
							"Net cash flows (used in) / from operating activities",
							"Net cash from operating activities"
						};
						// Four wordings for investment acquired or disposed. They go to
						// OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities, the same tag
						// that several single-label investing calls also use.
						List<string> labels36 = new List<string>
						{
							"Investment acquired",
							"Investment disposed",
							"Investment disposed/(acquired)",
							"Investment (acquired)/disposed"
						};
						// Nine wordings for net investing cash flow, mixing the "from / used in"
						// phrasing with the "generated by / utilised in" phrasing. All of them are
						// offered to the single CashFlowsFromUsedInInvestingActivities call.
						List<string> labels37 = new List<string>
						{
							"Net cash flows from investing activities",
							"Net cash flows used in investing activities",
							"Net cash flows from / (used in) investing activities",
							"Net cash flows (used in) / from investing activities",
							"Net cash utilised in investing activities",
							"Net cash generated by investing activities",
							"Net cash generated by / (utilised in) investing activities",
							"Net cash (utilised in) / generated by investing activities",
							"Net cash utilised in investing activities"
						};
						// Four wordings for general loans raised or repaid. They go to
						// RepaymentsOfBorrowingsClassifiedAsFinancingActivities, the same tag used
						// for the shareholder loan list that follows.
						List<string> labels38 = new List<string>
						{
							"Loans raised",
							"Loans repaid",
							"Loans raised/(repaid)",
							"Loans (repaid)/raised"
						};
						// Sixteen wordings, built as two apostrophe placements times plural or
						// singular "loan" times four raised/repaid phrasings: 2 × 2 × 4 = 16. A
						// new phrasing has to be added in all four spelling combinations to match
						// the existing coverage.
						List<string> labels39 = new List<string>
						{
							"Shareholders' loans raised",
							"Shareholders' loans repaid",
							"Shareholders' loans raised/(repaid)",
							"Shareholders' loans (repaid)/raised",
							"Shareholder's loans raised",
							"Shareholder's loans repaid",
							"Shareholder's loans raised/(repaid)",
							"Shareholder's loans (repaid)/raised",
							"Shareholders' loan raised",
							"Shareholders' loan repaid",
							"Shareholders' loan raised/(repaid)",
							"Shareholders' loan (repaid)/raised",
							"Shareholder's loan raised",
							"Shareholder's loan repaid",
							"Shareholder's loan raised/(repaid)",
							"Shareholder's loan (repaid)/raised"
						};
						// Eight wordings for net financing cash flow. The "generated by/utilised
						// in" forms here have no spaces around the slash, while the investing list
						// uses spaces, so the two lists cannot be swapped without changing the
						// text offered.
						List<string> labels40 = new List<string>
						{
							"Net cash flows from financing activities",
							"Net cash flows used in financing activities",
							"Net cash flows from / (used in) financing activities",
							"Net cash flows (used in) / from financing activities",
							"Net cash utilised in financing activities",
							"Net cash generated by financing activities",
							"Net cash generated by/(utilised in) financing activities",
							"Net cash (utilised in)/generated by financing activities"
						};
						// Twelve wordings for the net change in cash: three caption styles ("Net …
						// in", "… in" without Net, and "…" with no "in") times four
						// increase/decrease phrasings. All twelve go to
						// IncreaseDecreaseInCashAndCashEquivalents.
						List<string> labels41 = new List<string>
						{
							"Net increase in cash and cash equivalents",
							"Net decrease in cash and cash equivalents",
							"Net increase / (decrease) in cash and cash equivalents",
							"Net (decrease) / increase in cash and cash equivalents",
							"Increase in cash and cash equivalents",
							"Decrease in cash and cash equivalents",
							"Increase / (decrease) in cash and cash equivalents",
							"(Decrease) / increase in cash and cash equivalents",
							"Increase cash and cash equivalents",
							"Decrease cash and cash equivalents",
							"Increase / (decrease) cash and cash equivalents",
							"(Decrease) / increase cash and cash equivalents"
						};
						// Current tax asset in two spellings, "tax" and "taxation". They go to
						// CurrentTaxAssetsCurrent under Current Assets.
						List<string> labels42 = new List<string>
						{
							"Current tax asset",
							"Current taxation asset"
						};
						// Current tax liability in two spellings. This list goes to
						// CurrentTaxLiabilitiesCurrent under Current Liabilities.
						List<string> list5 = new List<string>();
						list5.Add("Current tax liability");
						list5.Add("Current taxation liability");
						// Deferred tax assets in two spellings. The list is passed twice: to
						// DeferredTaxAssets with 0, and to NoncurrentAssets with 1.
						List<string> labels43 = new List<string>
						{
							"Deferred tax assets",
							"Deferred taxation assets"
						};
						// Deferred tax in two spellings. As with the asset list, it is passed to
						// DeferredTaxLiabilities with 0 and to NoncurrentLiabilities with 1.
						List<string> labels44 = new List<string>
						{
							"Deferred tax",
							"Deferred taxation"
						};
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "TotalCurrentLiabilities", "Current Liabilities Other Than...", "CurrentLiabilitiesOtherThanLiabilitiesIncludedInDisposalGroupsClassifiedAsHeldForSale")
						);
						// First long-form Balance call. The arguments are the group string
						// "Balance", the label, the tag, column C, 9, 0, and a section heading.
						// Because the last argument is a string, this call binds to the
						// string-heading overload and not the IRange one. The heading is the only
						// argument that separates calls with the same label in different sections.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Investment property", "InvestmentProperty", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Property, plant and equipment", "PropertyPlantAndEquipment", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Intangible assets", "IntangibleAssetsOtherThanGoodwill", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Biological assets", "NoncurrentBiologicalAssets", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Interest in unconsolidated structured entities", "InvestmentsInSubsidiariesJointVenturesAndAssociates", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Investments accounted for using the equity method", "InvestmentAccountedForUsingEquityMethod", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Investments in associate", "InvestmentsInSubsidiariesJointVenturesAndAssociates", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Investments", "OtherNoncurrentFinancialAssets", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Finance lease receivables", "NoncurrentReceivables", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Operating lease receivables", "NoncurrentReceivables", text2, num, 0, "Non-Current Assets")
						);
						// "Loans receivable" appears here and again under Current Assets with the
						// same label, column and integers. Only the tag (NoncurrentReceivables or
						// OtherCurrentFinancialAssets) and the heading differ, so the heading
						// string must stay exactly as written for the two calls to stay apart.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Loans receivable", "NoncurrentReceivables", text2, num, 0, "Non-Current Assets")
						);
						// These three calls use the loans-to lists for the non-current side. All
						// three go to NoncurrentReceivables, which other non-current receivable
						// lines also use.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels2, "NoncurrentReceivables", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels3, "NoncurrentReceivables", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels4, "NoncurrentReceivables", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Loan to joint venture", "NoncurrentReceivables", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Other investment #1", "NoncurrentReceivables", text2, num, 0, "Non-Current Assets")
						);
						// First of a pair built on labels43. This call sends the deferred tax
						// asset wordings to DeferredTaxAssets with 0. The next call passes the
						// same list, column and heading with 1 and sends it to the
						// NoncurrentAssets tag.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels43, "DeferredTaxAssets", text2, num, 0, "Non-Current Assets")
						);
						// Second half of the pair: the same arguments as the call above except the
						// tag and the integer 1. What the integer selects is decided inside the
						// overload; here it is the only thing that lets one label list serve two
						// tags.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels43, "NoncurrentAssets", text2, num, 1, "Non-Current Assets")
						);
						// Start of the Current Assets section. Every call in it passes the heading
						// "Current Assets", the tag for the matched line, column C and 9, 0.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Inventories", "Inventories", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Trading investments", "OtherCurrentFinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels42, "CurrentTaxAssetsCurrent", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Loans receivable", "OtherCurrentFinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Financial assets", "OtherCurrentFinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Finance lease receivables", "OtherCurrentFinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Operating lease receivables", "OtherCurrentFinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Other current asset", "OtherCurrentFinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels5, "OtherCurrentFinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels6, "OtherCurrentFinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels7, "OtherCurrentFinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Trade and other receivables", "TradeAndOtherCurrentReceivables", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Cash and cash equivalents", "CashAndCashEquivalents", text2, num, 0, "Current Assets")
						);
						// A short three-string call for the total, placed among the current-asset
						// lines. Its position does not affect the returned order, because list2 is
						// sorted by Label at the end.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "TotalCurrentAssets", "Current Assets", "CurrentAssets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Assets held for sale", "OtherCurrentNonfinancialAssets", text2, num, 0, "Current Assets")
						);
						// Short call tying CurrentTotalAssets to the Assets tag. Like the other
						// short calls, it carries no heading, column or integers.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CurrentTotalAssets", "Assets", "Assets")
						);
						// Equity section. Share capital, reserves, retained earnings and
						// non-controlling interest all pass the "Equity" heading, 9 and column C.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels8, "IssuedCapital", text2, num, 0, "Equity")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Other components of equity", "OtherReserves", text2, num, 0, "Equity")
						);
						// First of the retained earnings pair on labels9: RetainedEarnings with 0,
						// followed by the Equity tag with 1, using the same labels and heading.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels9, "RetainedEarnings", text2, num, 0, "Equity")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels9, "Equity", text2, num, 1, "Equity")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Non-controlling interest", "NoncontrollingInterests", text2, num, 0, "Equity")
						);
						// Non-current liabilities use the loans-from lists labels10 to labels12,
						// all sent to OtherNoncurrentFinancialLiabilities.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels10, "OtherNoncurrentFinancialLiabilities", text2, num, 0, "Non-Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels11, "OtherNoncurrentFinancialLiabilities", text2, num, 0, "Non-Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels12, "OtherNoncurrentFinancialLiabilities", text2, num, 0, "Non-Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Loan from joint venture", "OtherNoncurrentFinancialLiabilities", text2, num, 0, "Non-Current Liabilities")
						);
						// "Borrowings" under Non-Current Liabilities goes to LongtermBorrowings.
						// The same label under Current Liabilities goes to
						// OtherCurrentFinancialLiabilities, and again the heading tells them
						// apart.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Borrowings", "LongtermBorrowings", text2, num, 0, "Non-Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Finance lease liabilities", "NoncurrentPayables", text2, num, 0, "Non-Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Operating lease liabilities", "NoncurrentPayables", text2, num, 0, "Non-Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Long-term employee benefit obligations", "NoncurrentProvisionsForEmployeeBenefits", text2, num, 0, "Non-Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Deferred revenue", "OtherNoncurrentFinancialLiabilities", text2, num, 0, "Non-Current Liabilities")
						);
						// Deferred tax pair on labels44: DeferredTaxLiabilities with 0 here, then
						// NoncurrentLiabilities with 1 in the next call.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels44, "DeferredTaxLiabilities", text2, num, 0, "Non-Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels44, "NoncurrentLiabilities", text2, num, 1, "Non-Current Liabilities")
						);
						// Start of the Current Liabilities section. Every call passes that
						// heading, column C and 9, 0.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Provisions", "CurrentProvisions", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Trade and other payables", "TradeAndOtherCurrentPayables", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Borrowings", "OtherCurrentFinancialLiabilities", text2, num, 0, "Current Liabilities")
						);
						// Passes the two-spelling current tax liability list built earlier to
						// CurrentTaxLiabilitiesCurrent.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", list5, "CurrentTaxLiabilitiesCurrent", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels13, "OtherCurrentFinancialLiabilities", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels14, "OtherCurrentFinancialLiabilities", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels15, "OtherCurrentFinancialLiabilities", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Current portion of long term liabilities", "OtherCurrentFinancialLiabilities", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Finance lease liabilities", "OtherCurrentFinancialLiabilities", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Operating lease liabilities", "OtherCurrentFinancialLiabilities", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Current portion of employee benefit obligations", "CurrentProvisionsForEmployeeBenefits", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Dividend", "OtherCurrentFinancialLiabilities", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Bank overdraft", "OtherCurrentFinancialLiabilities", text2, num, 0, "Current Liabilities")
						);
						// Short call tying TotalCurrentLiabilities to the tag for current
						// liabilities other than those in disposal groups held for sale. Here the
						// label is given in full.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "TotalCurrentLiabilities", "Current Liabilities Other Than Liabilities Included In Disposal Groups Classified As Held For Sale", "CurrentLiabilitiesOtherThanLiabilitiesIncludedInDisposalGroupsClassifiedAsHeldForSale")
						);
						// Liabilities linked to assets held for sale go to their own
						// disposal-group tag here, whereas the SMES block sends the same label to
						// OtherCurrentNonfinancialLiabilities.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Liabilities directly associated with assets held for sale", "LiabilitiesIncludedInDisposalGroupsClassifiedAsHeldForSale", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CurrentTotalEquity", "Equity And Liabilities", "EquityAndLiabilities")
						);
						// Start of the Income group. Revenue passes (IRange)null, so it uses the
						// IRange overload with no heading. Every later Income line in this section
						// passes the string "Revenue" as its heading instead.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Revenue", "Revenue", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Cost of sales", "CostOfSales", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", labels16, "GrossProfit", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Other income", "OtherIncome", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Operating costs", "OtherExpenseByFunction", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Other gains and losses", "OtherGainsLosses", text2, num, 0, "Revenue")
						);
						// Operating result call using labels17. This is the only call for
						// ProfitLossFromOperatingActivities in either block.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", labels17, "ProfitLossFromOperatingActivities", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Finance income", "FinanceIncome", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Finance costs", "FinanceCosts", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", labels18, "ShareOfProfitLossOfAssociatesAndJointVenturesAccountedForUsingEquityMethod", text2, num, 0, "Revenue")
						);
						// Short calls for profit before tax and income tax expense sit in the
						// middle of the Income calls. They use their own first strings instead of
						// the "Income" group.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "ProfitBeforeTaxationCurrent", "Profit Loss Before Tax", "ProfitLossBeforeTax")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "IncomeTaxExpenseCurrent", "Income Tax Expense Continuing Operations", "IncomeTaxExpenseContinuingOperations")
						);
						// Continuing-operations result using the nine-wording labels19, under the
						// Revenue heading like the other Income lines.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", labels19, "ProfitLossFromContinuingOperations", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", labels20, "ProfitLossFromDiscontinuedOperations", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "ProfitForTheYearCurrent", "Profit Loss", "ProfitLoss")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "TotalIncomeCurrent", "Comprehensive Income", "ComprehensiveIncome")
						);
						// The labels "Non-controlling interests" and "Owners of the parent" are
						// each used twice. The heading chooses between the profit attribution tags
						// ("Profit for the year attributable to:") and the comprehensive income
						// attribution tags ("Total comprehensive income attributable to:"),
						// including the colon.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Non-controlling interests", "ProfitLossAttributableToNoncontrollingInterests", text2, num, 0, "Profit for the year attributable to:")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Owners of the parent", "ProfitLossAttributableToOwnersOfParent", text2, num, 0, "Profit for the year attributable to:")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Non-controlling interests", "ComprehensiveIncomeAttributableToNoncontrollingInterests", text2, num, 0, "Total comprehensive income attributable to:")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Owners of the parent", "ComprehensiveIncomeAttributableToOwnersOfParent", text2, num, 0, "Total comprehensive income attributable to:")
						);
						// Earnings per share line under its own heading, sent to
						// BasicEarningsLossPerShare.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Basic and diluted (cents)", "BasicEarningsLossPerShare", text2, num, 0, "Earnings per share")
						);
						// Equity changes use 26 instead of 9 and a null heading. These two calls
						// and their SMES counterparts are the only places num2 is read.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Equity", "Total other comprehensive income", "OtherComprehensiveIncome", text2, num2, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Equity", "Dividends", "DividendsPaid", text2, num2, 0, (IRange)null)
						);
						// Short calls for issue of equity and the closing equity total, using
						// their own first strings instead of the "Equity" group.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CapitalIssuedCurrent1", "Issue Of Equity", "IssueOfEquity")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "ShareCapitalCurrent", "Equity", "Equity")
						);
						// Start of the CFlow group. Every CFlow call passes (IRange)null as the
						// heading, so calls with the same label are told apart only by their tag.
						// "Finance costs" appears here and again for
						// InterestPaidClassifiedAsOperatingActivities with otherwise identical
						// arguments.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Finance costs", "AdjustmentsForFinanceCosts", text2, num, 0, (IRange)null)
						);
						// Income tax goes to AdjustmentsForIncomeTaxExpense here. The SMES block
						// sends the same label to AdjustmentsForNoncashIncomeTaxExpense.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Income tax", "AdjustmentsForIncomeTaxExpense", text2, num, 0, (IRange)null)
						);
						// Three labels, covering amortisation and two kinds of depreciation, all
						// go to AdjustmentsForDepreciationAndAmortisationExpense.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Amortisation of intangible assets", "AdjustmentsForDepreciationAndAmortisationExpense", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Depreciation of biological assets", "AdjustmentsForDepreciationAndAmortisationExpense", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Depreciation of property, plant and equipment", "AdjustmentsForDepreciationAndAmortisationExpense", text2, num, 0, (IRange)null)
						);
						// Five impairment labels, four named asset classes and "Other
						// impairments", all go to the one impairment-adjustment tag.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Impairment of biological assets", "AdjustmentsForImpairmentLossReversalOfImpairmentLossRecognisedInProfitOrLoss", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Impairment of intangible assets", "AdjustmentsForImpairmentLossReversalOfImpairmentLossRecognisedInProfitOrLoss", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Impairment of property, plant and equipment", "AdjustmentsForImpairmentLossReversalOfImpairmentLossRecognisedInProfitOrLoss", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Impairment of investment property", "AdjustmentsForImpairmentLossReversalOfImpairmentLossRecognisedInProfitOrLoss", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Other impairments", "AdjustmentsForImpairmentLossReversalOfImpairmentLossRecognisedInProfitOrLoss", text2, num, 0, (IRange)null)
						);
						// "Investment income" is sent here to
						// OtherAdjustmentsForWhichCashEffectsAreInvestingOrFinancingCashFlow and
						// later to InterestReceivedClassifiedAsOperatingActivities, with no other
						// argument changed.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Investment income", "OtherAdjustmentsForWhichCashEffectsAreInvestingOrFinancingCashFlow", text2, num, 0, (IRange)null)
						);
						// The seven disposal lists, labels21 to labels27, are passed one after
						// another, all to AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels21, "AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels22, "AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels23, "AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels24, "AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels25, "AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels26, "AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels27, "AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets", text2, num, 0, (IRange)null)
						);
						// Deferred revenue and the employee benefits increase go to the
						// investing-or-financing other-adjustments tag here. The SMES block sends
						// both to OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Deferred revenue", "OtherAdjustmentsForWhichCashEffectsAreInvestingOrFinancingCashFlow", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Increase in current and long-term employee benefits payable", "OtherAdjustmentsForWhichCashEffectsAreInvestingOrFinancingCashFlow", text2, num, 0, (IRange)null)
						);
						// Four fair value change labels, one per asset class, all go to
						// AdjustmentsForFairValueGainsLosses.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Change in fair value of investment property", "AdjustmentsForFairValueGainsLosses", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Change in fair value of property, plant and equipment", "AdjustmentsForFairValueGainsLosses", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Change in fair value of intangible assets", "AdjustmentsForFairValueGainsLosses", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Change in fair value of biological assets", "AdjustmentsForFairValueGainsLosses", text2, num, 0, (IRange)null)
						);
						// The bare label "Other" is used three times in this block, here for
						// adjustments, later for investing and then for financing. The tag is the
						// only argument that differs between them.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Other", "OtherAdjustmentsForWhichCashEffectsAreInvestingOrFinancingCashFlow", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Extraordinary items", "OtherAdjustmentsForWhichCashEffectsAreInvestingOrFinancingCashFlow", text2, num, 0, (IRange)null)
						);
						// Working-capital lists labels28 to labels34. Financial assets and
						// operating lease receivables share the other operating receivables tag,
						// while short-term loans and operating lease liabilities share the other
						// operating payables tag.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels28, "AdjustmentsForDecreaseIncreaseInOtherOperatingReceivables", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels29, "AdjustmentsForDecreaseIncreaseInInventories", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels30, "AdjustmentsForDecreaseIncreaseInTradeAccountReceivable", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels31, "AdjustmentsForDecreaseIncreaseInOtherOperatingReceivables", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels32, "AdjustmentsForIncreaseDecreaseInOtherOperatingPayables", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels33, "AdjustmentsForIncreaseDecreaseInTradeAccountPayable", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels34, "AdjustmentsForIncreaseDecreaseInOtherOperatingPayables", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Investment income", "InterestReceivedClassifiedAsOperatingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Finance costs", "InterestPaidClassifiedAsOperatingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Dividends received", "DividendsReceivedClassifiedAsOperatingActivities", text2, num, 0, (IRange)null)
						);
						// Income tax paid is a single label here. The SMES block passes the
						// four-wording labels77 list for the same tag.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Income tax paid", "IncomeTaxesPaidRefundClassifiedAsOperatingActivities", text2, num, 0, (IRange)null)
						);
						// Net operating cash flow using the five wordings in labels35.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels35, "CashFlowsFromUsedInOperatingActivities", text2, num, 0, (IRange)null)
						);
						// Investing section. Most acquisitions, movements and "Other" go to
						// OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities, while PPE and
						// intangible purchases and sales have their own tags.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Investment property acquired", "OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Property, plant and equipment acquired", "PurchaseOfPropertyPlantAndEquipmentClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Intangible assets acquired", "PurchaseOfIntangibleAssetsClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Biological assets acquired", "OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels36, "OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						// Disposal proceeds. PPE and intangibles have specific tags, and the
						// remaining asset classes all share
						// ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Proceeds on disposals of property, plant and equipment", "ProceedsFromSalesOfPropertyPlantAndEquipmentClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Proceeds on disposals of investment property", "ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Proceeds on disposals of intangible assets", "ProceedsFromSalesOfIntangibleAssetsClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Proceeds on disposals of biological assets", "ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Proceeds on disposals of investments", "ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Proceeds on disposals of subsidiaries and associates", "ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Proceeds on disposal of other investments", "ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Finance lease payments received", "OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Movement in other current asset", "OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Movement in net assets held for sale", "OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Other", "OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						// Investment in subsidiaries and associates goes to the tag for payments
						// to acquire equity or debt of other entities. The SMES block sends it to
						// the general investing inflows/outflows tag.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Investment in subsidiaries and associates", "OtherCashPaymentsToAcquireEquityOrDebtInstrumentsOfOtherEntitiesClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Other investments", "OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						// Net investing cash flow using the nine wordings in labels37.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels37, "CashFlowsFromUsedInInvestingActivities", text2, num, 0, (IRange)null)
						);
						// Financing section. Capital issued, loans, adjustments, lease payments,
						// contributions and dividends each map to the tag written in their call.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Capital issued", "ProceedsFromIssuingShares", text2, num, 0, (IRange)null)
						);
						// Both loans lists, labels38 here and labels39 below, go to
						// RepaymentsOfBorrowingsClassifiedAsFinancingActivities.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels38, "RepaymentsOfBorrowingsClassifiedAsFinancingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Other", "OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Prior period adjustments", "OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Current year adjustments to retained income", "OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Finance lease payments", "PaymentsOfFinanceLeaseLiabilitiesClassifiedAsFinancingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Amounts contributed by non-controlling interest", "OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels39, "RepaymentsOfBorrowingsClassifiedAsFinancingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Dividends paid", "DividendsPaidClassifiedAsFinancingActivities", text2, num, 0, (IRange)null)
						);
						// Net financing cash flow, then the net change in cash, close the block
						// using labels40 and labels41.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels40, "CashFlowsFromUsedInFinancingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels41, "IncreaseDecreaseInCashAndCashEquivalents", text2, num, 0, (IRange)null)
						);
					}
					// Ends the full IFRS section. A switch section in C# must end in a jump, so
					// control cannot fall into the SMES block.
					break;
				// SMES block. It has the same layout and many of the same calls as the full block,
				// but several labels go to different tags. It has no operating-result call, and
				// tax paid, deferred revenue and some borrowings are handled differently.
				case DormeVik.Classes.EnumsClass.XBRL_DISCLOSURE_TYPES.IFRS_SMES:
					{
						// Wordings for investments in subsidiaries. The list is passed twice to
						// OtherNoncurrentFinancialAssets under Non-Current Assets, at two separate
						// calls.
						List<string> labels45 = new List<string>
						{
							"Investments in subsidiaries",
							"Investment in subsidiary"
						};
						// The loans-to lists labels46 and labels47 go to
						// OtherNoncurrentFinancialAssets on the non-current side. The full block
						// sends the equivalent lists to NoncurrentReceivables. labels48 to
						// labels50 repeat the strings for the current side.
						List<string> labels46 = new List<string>
						{
							"Loans to shareholders",
							"Loan to shareholder"
						};
						List<string> labels47 = new List<string>
						{
							"Loans to related parties",
							"Loan to related party"
						};
						List<string> list3 = new List<string>();
						list3.Add("Loans to subsidiaries");
						list3.Add("Loan to subsidiary");
						List<string> labels48 = new List<string>
						{
							"Loans to shareholders",
							"Loan to shareholder"
						};
						List<string> labels49 = new List<string>
						{
							"Loans to related parties",
							"Loan to related party"
						};
						List<string> labels50 = new List<string>
						{
							"Loans to subsidiaries",
							"Loan to subsidiary"
						};
						List<string> labels51 = new List<string>
						{
							"Issued capital",
							"Members' contribution",
							"Member's contribution"
						};
						List<string> labels52 = new List<string>
						{
							"Accumulated loss",
							"Retained earnings",
							"Retained earnings / (accumulated loss)",
							"(Accumulated loss) / retained earnings"
						};
						List<string> labels53 = new List<string>
						{
							"Loans from shareholders",
							"Loan from shareholder"
						};
						List<string> labels54 = new List<string>
						{
							"Loans from related parties",
							"Loan from related party"
						};
						List<string> labels55 = new List<string>
						{
							"Loans from subsidiaries",
							"Loan from subsidiary"
						};
						List<string> labels56 = new List<string>
						{
							"Loans from shareholders",
							"Loan from shareholder"
						};
						List<string> labels57 = new List<string>
						{
							"Loans from related parties",
							"Loan from related party"
						};
						List<string> labels58 = new List<string>
						{
							"Loans from subsidiaries",
							"Loan from subsidiary"
						};
						List<string> labels59 = new List<string>
						{
							"Gross loss",
							"Gross profit",
							"Gross profit/ (loss)",
							"Gross (loss)/ profit"
						};
						List<string> labels60 = new List<string>
						{
							"Share of loss in investments accounted for using the equity method",
							"Share of profit in investments accounted for using the equity method",
							"Share of profit/(loss) in investments accounted for using the equity method",
							"Share of (loss)/profit in investments accounted for using the equity method"
						};
						List<string> labels61 = new List<string>
						{
							"Loss from continuing operations",
							"Profit from continuing operations",
							"Profit/(loss) from continuing operations",
							"(Loss)/profit from continuing operations",
							"Loss for the year",
							"Profit for the year",
							"Profit/(loss) for the year",
							"(Loss)/profit for the year",
							"Loss"
						};
						List<string> labels62 = new List<string>
						{
							"Loss from discontinuing operation",
							"Profit from discontinuing operation",
							"Profit/(loss) from discontinuing operation",
							"(Loss)/profit from discontinuing operation"
						};
						List<string> list4 = new List<string>();
						list4.Add("Profit for the year");
						list4.Add("Loss for the year");
						List<string> list5 = new List<string>();
						list5.Add("Loss for the year");
						list5.Add("Profit for the year");
						list5.Add("Profit/(loss) for the year");
						list5.Add("(Loss)/profit for the year");
						List<string> labels63 = new List<string>
						{
							"Loss on disposal of property, plant and equipment",
							"Profit on disposal of property, plant and equipment",
							"Loss/(profit) on disposal of property, plant and equipment",
							"(Profit)/loss on disposal of property, plant and equipment"
						};
						List<string> labels64 = new List<string>
						{
							"Loss on disposal of intangible assets",
							"Profit on disposal of intangible assets",
							"Loss/(profit) on disposal of intangible assets",
							"(Profit)/loss on disposal of intangible assets"
						};
						List<string> labels65 = new List<string>
						{
							"Loss on disposal of investment property",
							"Profit on disposal of investment property",
							"Loss/(profit) on disposal of investment property",
							"(Profit)/loss on disposal of investment property"
						};
						List<string> labels66 = new List<string>
						{
							"Loss on disposal of investments",
							"Profit on disposal of investments",
							"Loss/(profit) on disposal of investments",
							"(Profit)/loss on disposal of investments"
						};
						List<string> labels67 = new List<string>
						{
							"Loss on disposal of subsidiaries and associates",
							"Profit on disposal of subsidiaries and associates",
							"Loss/(profit) on disposal of subsidiaries and associates",
							"(Profit)/loss on disposal of subsidiaries and associates"
						};
						List<string> labels68 = new List<string>
						{
							"Loss on disposal of other investments",
							"Profit on disposal of other investments",
							"Loss/(profit) on disposal of other investments",
							"(Profit)/loss on disposal of other investments"
						};
						List<string> labels69 = new List<string>
						{
							"Loss on disposal of biological assets",
							"Profit on disposal of biological assets",
							"Loss/(profit) on disposal of biological assets",
							"(Profit)/loss on disposal of biological assets"
						};
						List<string> labels70 = new List<string>
						{
							"Increase in financial assets",
							"Decrease in financial assets",
							"(Increase)/decrease in financial assets",
							"Decrease/(increase) in financial assets"
						};
						List<string> labels71 = new List<string>
						{
							"Increase in inventories",
							"Decrease in inventories",
							"(Increase)/decrease in inventories",
							"Decrease/(increase) in inventories"
						};
						List<string> labels72 = new List<string>
						{
							"Increase in trade and other receivables",
							"Decrease in trade and other receivables",
							"(Increase)/decrease in trade and other receivables",
							"Decrease/(increase) in trade and other receivables"
						};
						List<string> labels73 = new List<string>
						{
							"Increase in operating lease receivables",
							"Decrease in operating lease receivables",
							"(Increase)/decrease in operating lease receivables",
							"Decrease/(increase) in operating lease receivables"
						};
						List<string> labels74 = new List<string>
						{
							"Increase in short term loans",
							"Decrease in short term loans",
							"(Increase)/decrease in short term loans",
							"Decrease/(increase) in short term loans"
						};
						List<string> labels75 = new List<string>
						{
							"Increase in trade and other payables",
							"Decrease in trade and other payables",
							"(Increase)/decrease in trade and other payables",
							"Decrease/(increase) in trade and other payables"
						};
						List<string> labels76 = new List<string>
						{
							"Increase in operating lease liabilities",
							"Decrease in operating lease liabilities",
							"(Increase)/decrease in operating lease liabilities",
							"Decrease/(increase) in operating lease liabilities"
						};
						// Four wordings for tax paid or refunded, passed to
						// IncomeTaxesPaidRefundClassifiedAsOperatingActivities where the full
						// block passes the single label "Income tax paid".
						List<string> labels77 = new List<string>
						{
							"Tax refunded / (paid)",
							"Tax paid",
							"Tax refunded",
							"Tax (paid) / refunded"
						};
						List<string> labels78 = new List<string>
						{
							"Net cash flows from operating activities",
							"Net cash flows used in operating activities",
							"Net cash flows from / (used in) operating activities",
							"Net cash flows (used in) / from operating activities",
							"Net cash from operating activities"
						};
						List<string> labels79 = new List<string>
						{
							"Investment acquired",
							"Investment disposed",
							"Investment disposed/(acquired)",
							"Investment (acquired)/disposed"
						};
						List<string> labels80 = new List<string>
						{
							"Net cash flows from investing activities",
							"Net cash flows used in investing activities",
							"Net cash flows from / (used in) investing activities",
							"Net cash flows (used in) / from investing activities",
							"Net cash utilised in investing activities",
							"Net cash generated by investing activities",
							"Net cash generated by / (utilised in) investing activities",
							"Net cash (utilised in) / generated by investing activities",
							"Net cash utilised in investing activities"
						};
						List<string> labels81 = new List<string>
						{
							"Loans raised",
							"Loans repaid",
							"Loans raised/(repaid)",
							"Loans (repaid)/raised"
						};
						List<string> labels82 = new List<string>
						{
							"Shareholders' loans raised",
							"Shareholders' loans repaid",
							"Shareholders' loans raised/(repaid)",
							"Shareholders' loans (repaid)/raised",
							"Shareholder's loans raised",
							"Shareholder's loans repaid",
							"Shareholder's loans raised/(repaid)",
							"Shareholder's loans (repaid)/raised",
							"Shareholders' loan raised",
							"Shareholders' loan repaid",
							"Shareholders' loan raised/(repaid)",
							"Shareholders' loan (repaid)/raised",
							"Shareholder's loan raised",
							"Shareholder's loan repaid",
							"Shareholder's loan raised/(repaid)",
							"Shareholder's loan (repaid)/raised"
						};
						List<string> labels83 = new List<string>
						{
							"Net cash flows from financing activities",
							"Net cash flows used in financing activities",
							"Net cash flows from / (used in) financing activities",
							"Net cash flows (used in) / from financing activities",
							"Net cash utilised in financing activities",
							"Net cash generated by financing activities",
							"Net cash generated by/(utilised in) financing activities",
							"Net cash (utilised in)/generated by financing activities"
						};
						List<string> labels84 = new List<string>
						{
							"Net increase in cash and cash equivalents",
							"Net decrease in cash and cash equivalents",
							"Net increase / (decrease) in cash and cash equivalents",
							"Net (decrease) / increase in cash and cash equivalents",
							"Increase in cash and cash equivalents",
							"Decrease in cash and cash equivalents",
							"Increase / (decrease) in cash and cash equivalents",
							"(Decrease) / increase in cash and cash equivalents",
							"Increase cash and cash equivalents",
							"Decrease cash and cash equivalents",
							"Increase / (decrease) cash and cash equivalents",
							"(Decrease) / increase cash and cash equivalents"
						};
						List<string> labels85 = new List<string>
						{
							"Current tax asset",
							"Current taxation asset"
						};
						List<string> list6 = new List<string>();
						list6.Add("Current tax liability");
						list6.Add("Current taxation liability");
						List<string> labels86 = new List<string>
						{
							"Deferred tax assets",
							"Deferred taxation assets"
						};
						List<string> labels87 = new List<string>
						{
							"Deferred tax",
							"Deferred taxation"
						};
						// Investment property goes to the tag for property whose fair value cannot
						// be measured reliably without undue cost or effort, not to
						// InvestmentProperty as in the full block.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Investment property", "InvestmentPropertyWhoseFairValueCannotBeMeasuredReliablyWithoutUndueCostOrEffortOnOngoingBasis", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Property, plant and equipment", "PropertyPlantAndEquipment", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Intangible assets", "IntangibleAssetsOtherThanGoodwill", text2, num, 0, "Non-Current Assets")
						);
						// Biological assets go to NoncurrentBiologicalAssetsAtCost here, in place
						// of the full block's NoncurrentBiologicalAssets.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Biological assets", "NoncurrentBiologicalAssetsAtCost", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels45, "OtherNoncurrentFinancialAssets", text2, num, 0, "Non-Current Assets")
						);
						// Joint ventures and associates get separate tags here,
						// InvestmentsInJointVentures and InvestmentsInAssociates, where the full
						// block sends associates to a combined subsidiaries, joint ventures and
						// associates tag.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Investment in joint venture", "InvestmentsInJointVentures", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Investments in associate", "InvestmentsInAssociates", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Investments", "OtherNoncurrentFinancialAssets", text2, num, 0, "Non-Current Assets")
						);
						// Lease receivables and loans receivable on the non-current side go to
						// OtherNoncurrentFinancialAssets, not NoncurrentReceivables.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Finance lease receivables", "OtherNoncurrentFinancialAssets", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Operating lease receivables", "OtherNoncurrentFinancialAssets", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Loans receivable", "OtherNoncurrentFinancialAssets", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels45, "OtherNoncurrentFinancialAssets", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels46, "OtherNoncurrentFinancialAssets", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels47, "OtherNoncurrentFinancialAssets", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Loan to joint venture", "OtherNoncurrentFinancialAssets", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Other investment #1", "OtherNoncurrentFinancialAssets", text2, num, 0, "Non-Current Assets")
						);
						// Deferred tax asset pair on labels86: DeferredTaxAssets with 0, then
						// NoncurrentAssets with 1, as in the full block.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels86, "DeferredTaxAssets", text2, num, 0, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels86, "NoncurrentAssets", text2, num, 1, "Non-Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Inventories", "Inventories", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Trading investments", "OtherCurrentFinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels85, "CurrentTaxAssetsCurrent", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Loans receivable", "OtherCurrentFinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Financial assets", "OtherCurrentFinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Finance lease receivables", "OtherCurrentFinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Operating lease receivables", "OtherCurrentFinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Other current asset", "OtherCurrentFinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels48, "OtherCurrentFinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels49, "OtherCurrentFinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels50, "OtherCurrentFinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Trade and other receivables", "TradeAndOtherCurrentReceivables", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Cash and cash equivalents", "CashAndCashEquivalents", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Assets held for sale", "OtherCurrentNonfinancialAssets", text2, num, 0, "Current Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "TotalCurrentAssets", "Current Assets", "CurrentAssets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CurrentTotalAssets", "Assets", "Assets")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels51, "IssuedCapital", text2, num, 0, "Equity")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Other components of equity", "OtherReserves", text2, num, 0, "Equity")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels52, "RetainedEarnings", text2, num, 0, "Equity")
						);
						// Retained earnings pair on labels52: Equity with 1, following
						// RetainedEarnings with 0.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels52, "Equity", text2, num, 1, "Equity")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Non-controlling interest", "NoncontrollingInterests", text2, num, 0, "Equity")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels53, "OtherNoncurrentFinancialLiabilities", text2, num, 0, "Non-Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels54, "OtherNoncurrentFinancialLiabilities", text2, num, 0, "Non-Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels55, "OtherNoncurrentFinancialLiabilities", text2, num, 0, "Non-Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Loan from joint venture", "OtherNoncurrentFinancialLiabilities", text2, num, 0, "Non-Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Borrowings", "LongtermBorrowings", text2, num, 0, "Non-Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Finance lease liabilities", "NoncurrentPayables", text2, num, 0, "Non-Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Operating lease liabilities", "NoncurrentPayables", text2, num, 0, "Non-Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Long-term employee benefit obligations", "NoncurrentProvisionsForEmployeeBenefits", text2, num, 0, "Non-Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Deferred revenue", "OtherNoncurrentFinancialLiabilities", text2, num, 0, "Non-Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels87, "DeferredTaxLiabilities", text2, num, 0, "Non-Current Liabilities")
						);
						// Deferred tax liability pair on labels87 ends the non-current liabilities
						// section with the NoncurrentLiabilities tag and 1.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels87, "NoncurrentLiabilities", text2, num, 1, "Non-Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Provisions", "CurrentProvisions", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Trade and other payables", "TradeAndOtherCurrentPayables", text2, num, 0, "Current Liabilities")
						);
						// Current "Borrowings" goes to ShorttermBorrowings here. "Bank overdraft"
						// below goes to the same tag, so both labels feed one concept.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Borrowings", "ShorttermBorrowings", text2, num, 0, "Current Liabilities")
						);
						// Current tax liability is passed as one string here, while the full block
						// passes two spellings.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Current tax liability", "CurrentTaxLiabilitiesCurrent", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels56, "OtherCurrentFinancialLiabilities", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels57, "OtherCurrentFinancialLiabilities", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", labels58, "OtherCurrentFinancialLiabilities", text2, num, 0, "Current Liabilities")
						);
						// The current portion of long-term liabilities goes to
						// CurrentPortionOfLongtermBorrowings, where the full block uses
						// OtherCurrentFinancialLiabilities.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Current portion of long term liabilities", "CurrentPortionOfLongtermBorrowings", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Current portion of employee benefit obligations", "CurrentProvisionsForEmployeeBenefits", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Finance lease liabilities", "OtherCurrentFinancialLiabilities", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Operating lease liabilities", "OtherCurrentFinancialLiabilities", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Dividend", "OtherCurrentFinancialLiabilities", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Bank overdraft", "ShorttermBorrowings", text2, num, 0, "Current Liabilities")
						);
						// The current liabilities total uses the plain CurrentLiabilities tag
						// here, not the held-for-sale-excluded tag used in the full block.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "TotalCurrentLiabilities", "Current Liabilities", "CurrentLiabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Balance", "Liabilities directly associated with assets held for sale", "OtherCurrentNonfinancialLiabilities", text2, num, 0, "Current Liabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CurrentTotalEquity", "Equity And Liabilities", "EquityAndLiabilities")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Revenue", "Revenue", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Cost of sales", "CostOfSales", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", labels59, "GrossProfit", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Other income", "OtherIncome", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Operating costs", "OtherExpenseByFunction", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Other gains and losses", "OtherGainsLosses", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Finance income", "FinanceIncome", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Finance costs", "FinanceCosts", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", labels60, "ShareOfProfitLossOfAssociatesAndJointVenturesAccountedForUsingEquityMethod", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "ProfitBeforeTaxationCurrent", "Profit Loss Before Tax", "ProfitLossBeforeTax")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "IncomeTaxExpenseCurrent", "Income Tax Expense Continuing Operations", "IncomeTaxExpenseContinuingOperations")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", labels61, "ProfitLossFromContinuingOperations", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", labels62, "ProfitLossFromDiscontinuedOperations", text2, num, 0, "Revenue")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "ProfitForTheYearCurrent", "Profit Loss", "ProfitLoss")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "TotalIncomeCurrent", "ComprehensiveIncome", "ComprehensiveIncome")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Non-controlling interests", "ProfitLossAttributableToNoncontrollingInterests", text2, num, 0, "Profit for the year attributable to:")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Owners of the parent", "ProfitLossAttributableToOwnersOfParent", text2, num, 0, "Profit for the year attributable to:")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Non-controlling interests", "ComprehensiveIncomeAttributableToNoncontrollingInterests", text2, num, 0, "Total comprehensive income attributable to:")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Income", "Owners of the parent", "ComprehensiveIncomeAttributableToOwnersOfParent", text2, num, 0, "Total comprehensive income attributable to:")
						);
						// Equity changes again use 26 and a null heading, matching the two
						// full-block Equity calls.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Equity", "Total other comprehensive income", "OtherComprehensiveIncome", text2, num2, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "Equity", "Dividends", "DividendsPaid", text2, num2, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CapitalIssuedCurrent1", "Issue Of Equity", "IssueOfEquity")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "ShareCapitalCurrent", "Equity", "Equity")
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Finance costs", "AdjustmentsForFinanceCosts", text2, num, 0, (IRange)null)
						);
						// Income tax adjustment uses AdjustmentsForNoncashIncomeTaxExpense in this
						// block.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Income tax", "AdjustmentsForNoncashIncomeTaxExpense", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Amortisation of intangible assets", "AdjustmentsForDepreciationAndAmortisationExpense", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Depreciation of biological assets", "AdjustmentsForDepreciationAndAmortisationExpense", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Depreciation of property, plant and equipment", "AdjustmentsForDepreciationAndAmortisationExpense", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Impairment of biological assets", "AdjustmentsForImpairmentLossReversalOfImpairmentLossRecognisedInProfitOrLoss", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Impairment of intangible assets", "AdjustmentsForImpairmentLossReversalOfImpairmentLossRecognisedInProfitOrLoss", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Impairment of property, plant and equipment", "AdjustmentsForImpairmentLossReversalOfImpairmentLossRecognisedInProfitOrLoss", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Impairment of investment property", "AdjustmentsForImpairmentLossReversalOfImpairmentLossRecognisedInProfitOrLoss", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Other impairments", "AdjustmentsForImpairmentLossReversalOfImpairmentLossRecognisedInProfitOrLoss", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Investment income", "OtherAdjustmentsForWhichCashEffectsAreInvestingOrFinancingCashFlow", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels63, "AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels64, "AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels65, "AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels66, "AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels67, "AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels68, "AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels69, "AdjustmentsForLossesGainsOnDisposalOfNoncurrentAssets", text2, num, 0, (IRange)null)
						);
						// Deferred revenue, the employee benefits increase, "Other" and
						// extraordinary items go to the operating other inflows/outflows tag in
						// this block.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Deferred revenue", "OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Increase in current and long-term employee benefits payable", "OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Change in fair value of investment property", "AdjustmentsForFairValueGainsLosses", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Change in fair value of property, plant and equipment", "AdjustmentsForFairValueGainsLosses", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Change in fair value of intangible assets", "AdjustmentsForFairValueGainsLosses", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Change in fair value of biological assets", "AdjustmentsForFairValueGainsLosses", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Other", "OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Other", "OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Extraordinary items", "OtherInflowsOutflowsOfCashClassifiedAsOperatingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels70, "AdjustmentsForDecreaseIncreaseInOtherOperatingReceivables", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels71, "AdjustmentsForDecreaseIncreaseInInventories", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels72, "AdjustmentsForDecreaseIncreaseInTradeAccountReceivable", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels73, "AdjustmentsForDecreaseIncreaseInOtherOperatingReceivables", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels74, "AdjustmentsForIncreaseDecreaseInOtherOperatingPayables", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels75, "AdjustmentsForIncreaseDecreaseInTradeAccountPayable", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels76, "AdjustmentsForIncreaseDecreaseInOtherOperatingPayables", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Investment income", "InterestReceivedClassifiedAsOperatingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Finance costs", "InterestPaidClassifiedAsOperatingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Dividends received", "DividendsReceivedClassifiedAsOperatingActivities", text2, num, 0, (IRange)null)
						);
						// Tax paid uses the four wordings in labels77 for the income taxes
						// paid/refund tag.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels77, "IncomeTaxesPaidRefundClassifiedAsOperatingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels78, "CashFlowsFromUsedInOperatingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Investment property acquired", "OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Property, plant and equipment acquired", "PurchaseOfPropertyPlantAndEquipmentClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Intangible assets acquired", "PurchaseOfIntangibleAssetsClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Biological assets acquired", "OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels79, "OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						// "Fair value gain" is an investing line only in this block, sent to the
						// general investing inflows/outflows tag.
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Fair value gain", "OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Proceeds on disposals of property, plant and equipment", "ProceedsFromSalesOfPropertyPlantAndEquipmentClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Proceeds on disposals of investment property", "ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Proceeds on disposals of intangible assets", "ProceedsFromSalesOfIntangibleAssetsClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Proceeds on disposals of biological assets", "ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Proceeds on disposals of investments", "ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Proceeds on disposals of subsidiaries and associates", "ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Proceeds on disposal of other investments", "ProceedsFromOtherLongtermAssetsClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Finance lease payments received", "OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Movement in other current asset", "OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Movement in net assets held for sale", "OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Other", "OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Investment in subsidiaries and associates", "OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Other investments", "OtherInflowsOutflowsOfCashClassifiedAsInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels80, "CashFlowsFromUsedInInvestingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Capital issued", "ProceedsFromIssuingShares", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels81, "RepaymentsOfBorrowingsClassifiedAsFinancingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Other", "OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Prior period adjustments", "OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Current year adjustments to retained income", "OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Finance lease payments", "PaymentsOfFinanceLeaseLiabilitiesClassifiedAsFinancingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Amounts contributed by non-controlling interest", "OtherInflowsOutflowsOfCashClassifiedAsFinancingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels82, "RepaymentsOfBorrowingsClassifiedAsFinancingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", "Dividends paid", "DividendsPaidClassifiedAsFinancingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels83, "CashFlowsFromUsedInFinancingActivities", text2, num, 0, (IRange)null)
						);
						list2.Add(AutoMap(workbook, xbrlTagCollection, xbrlMappingCollection, DormeVik.Classes.EnumsClass.XBRL_CONSOLIDATION_DIMENSION_TYPES.CONSOLIDATED_MEMBER, "CFlow", labels84, "IncreaseDecreaseInCashAndCashEquivalents", text2, num, 0, (IRange)null)
						);
					}
					// Ends the SMES section. The code after the switch runs for every disclosure
					// type.
					break;
				}
				// Explicit values are set after all the overload calls, whatever the disclosure
				// type. Two "cipc-ca" flags are set to "False" and one to "True", all with
				// ConsolidatedMember. Their return values are not added to list2, so they never
				// show up in the returned list.
				SetExplicitMapping(null, xbrlMappingCollection, null, "cipc-ca", "AnnualFinancialStatementsIndependentlyCompiledAndReportedOn", "ConsolidatedMember", "False");
				SetExplicitMapping(null, xbrlMappingCollection, null, "cipc-ca", "AnnualFinancialStatementsInternallyCompiled", "ConsolidatedMember", "False");
				SetExplicitMapping(null, xbrlMappingCollection, null, "cipc-ca", "AnnualFinancialStatementsAudited", "ConsolidatedMember", "True");
				// Sorts by Label with the default string comparer. LINQ OrderBy is a stable sort,
				// so results with equal labels keep their call order. Label is read from every
				// element, so every element must be non-null. The original list2 is left unsorted;
				// a new list is returned.
				return (from x in list2
				orderby x.Label
				select x).ToList<LabeledValueClass>();
			}
			// Reached only when the user does not choose Yes. Callers must handle null, and the
			// mapping collection has not been changed.
			return null;
		}
	}
}
