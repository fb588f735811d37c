/*
 * Builds the SQL statements that fill a set of lookup tables with their starting rows, one table
 * at a time. The single static method, getSeedDataForTable, maps a table name to a new list of
 * statement strings through a switch of hard-coded text. It has no database access, so the caller
 * runs the list. Some lists refer to rows of other tables by fixed numbers (CycleSeq,
 * AssertionTypeSeq) rather than by lookup, so their meaning rests on which rows those numbers
 * reach in the target database. The Categories list also alters and updates the AccountMap table.
 */
using System.Collections.Generic;
using DormeVik;

namespace DormeVik
{
	/// <summary>Database migration class</summary>
	public partial class QueryTools
	{
		/// <summary>
		/// Returns the statements for tablename, matched exactly and case-sensitively against the
		/// case labels. A name with no case, such as "cycles" in lower case, or a null tablename
		/// falls through the switch and yields an empty list, not an exception. The statements
		/// carry no existence check, so running a list twice against the same database inserts its
		/// rows again.
		/// </summary>
		internal static List<string> getSeedDataForTable(string tablename)
		{
			// A new list is built on every call, so a caller may add to or reorder the result
			// without changing later calls. The switch has no default branch, so the list stays
			// empty when no case matches.
			List<string> retval = new List<string>();

			switch (tablename)
			{
				// Fourteen cycles are inserted in this order, and only the Cycle text is supplied,
				// so any key column is left to the database. The Components rows below hold
				// CycleSeq literals from 0 to 14 that are not looked up from these names, so
				// changing the order or count here leaves those numbers as they are.
				case "Cycles":
					retval.Add("INSERT INTO Cycles (Cycle) VALUES ('Bank and Cash');");
					retval.Add("INSERT INTO Cycles (Cycle) VALUES ('Biological Assets');");
					retval.Add("INSERT INTO Cycles (Cycle) VALUES ('Borrowings');");
					retval.Add("INSERT INTO Cycles (Cycle) VALUES ('Equity');");
					retval.Add("INSERT INTO Cycles (Cycle) VALUES ('Fixed Assets and Investment Property');");
					retval.Add("INSERT INTO Cycles (Cycle) VALUES ('Intangible Assets');");
					retval.Add("INSERT INTO Cycles (Cycle) VALUES ('Inventory');");
					retval.Add("INSERT INTO Cycles (Cycle) VALUES ('Investments');");
					retval.Add("INSERT INTO Cycles (Cycle) VALUES ('Journals');");
					retval.Add("INSERT INTO Cycles (Cycle) VALUES ('Payroll');");
					retval.Add("INSERT INTO Cycles (Cycle) VALUES ('Related Parties');");
					retval.Add("INSERT INTO Cycles (Cycle) VALUES ('Taxation');");
					retval.Add("INSERT INTO Cycles (Cycle) VALUES ('Trade and Other Payables');");
					retval.Add("INSERT INTO Cycles (Cycle) VALUES ('Trade Receivables');");
					break;

				// Components rows come in four contiguous groups by AssertionTypeSeq: 2 (25 rows),
				// 1 (30 rows), 3 (6 rows) and 4 (9 rows), 70 in all. Within each group the named
				// components come first, followed by numbered 'Additional ...' rows.
				case "Components":
					// Both keys are integer literals written into the text: this row stores
					// CycleSeq 14 and AssertionTypeSeq 2 beside 'Revenue'. Several components
					// share one CycleSeq; 14 also appears for 'Other Income' and 'Trade and Other
					// Receivables'.
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (14, 2, 'Revenue');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (8, 2, 'Investment Income');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (14, 2, 'Other Income');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (13, 2, 'Cost of Sales');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (10, 2, 'Payroll Expenses');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (6, 2, 'Amortisation');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (5, 2, 'Deprecation');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (13, 2, 'Other Expenses');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (5, 2, 'Fair Value Adjustments');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (3, 2, 'Finance Costs');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (12, 2, 'Taxation Expense');");
					// The fourteen numbered 'Additional Class of Transaction' rows all carry
					// CycleSeq 0, like every other 'Additional' row in this list. Only the number
					// in the name tells them apart, so renaming one can produce a duplicate name
					// within its group.
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 2, 'Additional Class of Transaction 1');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 2, 'Additional Class of Transaction 2');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 2, 'Additional Class of Transaction 3');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 2, 'Additional Class of Transaction 4');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 2, 'Additional Class of Transaction 5');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 2, 'Additional Class of Transaction 6');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 2, 'Additional Class of Transaction 7');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 2, 'Additional Class of Transaction 8');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 2, 'Additional Class of Transaction 9');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 2, 'Additional Class of Transaction 10');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 2, 'Additional Class of Transaction 11');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 2, 'Additional Class of Transaction 12');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 2, 'Additional Class of Transaction 13');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 2, 'Additional Class of Transaction 14');");
					// The AssertionTypeSeq 1 group opens with 18 named rows. A CycleSeq can recur
					// across groups: 5 marks 'Deprecation' and 'Fair Value Adjustments' in the
					// first group and three rows here.
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (5, 1, 'Investment Property');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (5, 1, 'Property Plant and Equipment');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (6, 1, 'Intangible Assets');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (2, 1, 'Biological Assets');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (8, 1, 'Investments');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (12, 1, 'Deferred Taxation');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (8, 1, 'Loans Receivable');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (7, 1, 'Inventory');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (14, 1, 'Trade and Other Receivables');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (1, 1, 'Cash and Cash Equivalent');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (4, 1, 'Equity');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (3, 1, 'Borrowings');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (13, 1, 'Trade and Other Payables');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (12, 1, 'Taxation Payable');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (13, 1, 'Provisions');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (10, 1, 'Employee Benefits');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (5, 1, 'Non-current Assets Held for Sale');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (3, 1, 'Finance Lease Assets and Liabilities');");
					// Twelve numbered 'Additional Account Balances' rows, again with CycleSeq 0,
					// close the AssertionTypeSeq 1 group.
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 1, 'Additional Account Balances 1');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 1, 'Additional Account Balances 2');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 1, 'Additional Account Balances 3');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 1, 'Additional Account Balances 4');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 1, 'Additional Account Balances 5');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 1, 'Additional Account Balances 6');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 1, 'Additional Account Balances 7');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 1, 'Additional Account Balances 8');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 1, 'Additional Account Balances 9');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 1, 'Additional Account Balances 10');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 1, 'Additional Account Balances 11');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 1, 'Additional Account Balances 12');");
					// The AssertionTypeSeq 3 group has a single named row, with CycleSeq 11,
					// followed by five numbered 'Additional Disclosure' rows.
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (11, 3, 'Related Parties');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 3, 'Additional Disclosure 1');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 3, 'Additional Disclosure 2');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 3, 'Additional Disclosure 3');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 3, 'Additional Disclosure 4');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 3, 'Additional Disclosure 5');");
					// The last group, AssertionTypeSeq 4, has one named row with CycleSeq 9 and
					// eight numbered 'Additional Other' rows. No AssertionTypeSeq value outside 1
					// to 4 appears in this list, matching the four rows the AssertionTypes case
					// inserts.
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (9, 4, 'Journals');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 4, 'Additional Other 1');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 4, 'Additional Other 2');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 4, 'Additional Other 3');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 4, 'Additional Other 4');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 4, 'Additional Other 5');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 4, 'Additional Other 6');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 4, 'Additional Other 7');");
					retval.Add("INSERT INTO Components (CycleSeq, AssertionTypeSeq, Component) VALUES (0, 4, 'Additional Other 8');");
					break;

				// Four assertion types are inserted in a fixed order. The AssertionTypeSeq
				// literals in the Components and Assertions lists are written independently of
				// this list, so reordering these rows does not update them.
				case "AssertionTypes":
					retval.Add("INSERT INTO AssertionTypes (AssertionType) VALUES ('Account Balance');");
					retval.Add("INSERT INTO AssertionTypes (AssertionType) VALUES ('Class of Transactions');");
					retval.Add("INSERT INTO AssertionTypes (AssertionType) VALUES ('Disclosures');");
					retval.Add("INSERT INTO AssertionTypes (AssertionType) VALUES ('Other');");
					break;

				// Sixteen assertions in three groups, and each group keeps one suffix in its
				// names: the six AssertionTypeSeq 2 rows end in 'COT', the five rows with 1 in
				// 'AB' and the five rows with 3 in 'DIS'. Code that finds assertions by name has
				// to match these strings exactly.
				case "Assertions":
					retval.Add("INSERT INTO Assertions (AssertionTypeSeq, Assertion) VALUES (2, 'Completeness - COT');");
					retval.Add("INSERT INTO Assertions (AssertionTypeSeq, Assertion) VALUES (2, 'Occurance - COT');");
					retval.Add("INSERT INTO Assertions (AssertionTypeSeq, Assertion) VALUES (2, 'Accuracy - COT');");
					retval.Add("INSERT INTO Assertions (AssertionTypeSeq, Assertion) VALUES (2, 'Classification - COT');");
					retval.Add("INSERT INTO Assertions (AssertionTypeSeq, Assertion) VALUES (2, 'Cut-off - COT');");
					retval.Add("INSERT INTO Assertions (AssertionTypeSeq, Assertion) VALUES (2, 'Disclosure - COT');");
					retval.Add("INSERT INTO Assertions (AssertionTypeSeq, Assertion) VALUES (1, 'Completeness - AB');");
					retval.Add("INSERT INTO Assertions (AssertionTypeSeq, Assertion) VALUES (1, 'Existence - AB');");
					retval.Add("INSERT INTO Assertions (AssertionTypeSeq, Assertion) VALUES (1, 'Valuation - AB');");
					retval.Add("INSERT INTO Assertions (AssertionTypeSeq, Assertion) VALUES (1, 'Rights and Obligations - AB');");
					retval.Add("INSERT INTO Assertions (AssertionTypeSeq, Assertion) VALUES (1, 'Disclosure - AB');");
					retval.Add("INSERT INTO Assertions (AssertionTypeSeq, Assertion) VALUES (3, 'Completeness - DIS');");
					retval.Add("INSERT INTO Assertions (AssertionTypeSeq, Assertion) VALUES (3, 'Classification and Understandability - DIS');");
					retval.Add("INSERT INTO Assertions (AssertionTypeSeq, Assertion) VALUES (3, 'Accuracy and Valuation - DIS');");
					retval.Add("INSERT INTO Assertions (AssertionTypeSeq, Assertion) VALUES (3, 'Occurrence - DIS');");
					retval.Add("INSERT INTO Assertions (AssertionTypeSeq, Assertion) VALUES (3, 'Rights and Obligations – DIS');");
					break;

				// Eleven categories, each with a short LinkAbbreviation. After inserting them, the
				// same list goes on to change another table, AccountMap, which has to exist
				// already when the list runs.
				case "Categories":
					retval.Add("INSERT INTO Categories (Category, LinkAbbreviation) VALUES ('Cost Of Sales', 'cos');");
					retval.Add("INSERT INTO Categories (Category, LinkAbbreviation) VALUES ('Current Assets', 'ca');");
					retval.Add("INSERT INTO Categories (Category, LinkAbbreviation) VALUES ('Current Liabilities', 'cl');");
					retval.Add("INSERT INTO Categories (Category, LinkAbbreviation) VALUES ('Dividends', 'd');");
					retval.Add("INSERT INTO Categories (Category, LinkAbbreviation) VALUES ('Equity', 'eq');");
					retval.Add("INSERT INTO Categories (Category, LinkAbbreviation) VALUES ('Expenses', 'e');");
					retval.Add("INSERT INTO Categories (Category, LinkAbbreviation) VALUES ('Income', 'i');");
					retval.Add("INSERT INTO Categories (Category, LinkAbbreviation) VALUES ('Non Current Assets', 'na');");
					retval.Add("INSERT INTO Categories (Category, LinkAbbreviation) VALUES ('Non Current Liabilities', 'nl');");
					retval.Add("INSERT INTO Categories (Category, LinkAbbreviation) VALUES ('Other Income', 'is');");
					retval.Add("INSERT INTO Categories (Category, LinkAbbreviation) VALUES ('Tax', 't');");
					// One ALTER TABLE statement spans these three elements, and only the third
					// ends with a semicolon. Joined in order they read ALTER TABLE AccountMap ADD
					// [CategorySeq] INTEGER DEFAULT '0';, so the three must stay together and in
					// this order. Existing AccountMap rows take the default for the new column.
					retval.Add("ALTER TABLE AccountMap ");
					retval.Add("ADD [CategorySeq] ");
					retval.Add("INTEGER DEFAULT '0';");
					// The UPDATE likewise spans four elements and ends with the semicolon on the
					// join element. It needs both the new column and the category rows, so it has
					// to follow the INSERTs and the ALTER above.
					retval.Add("UPDATE accountmap SET ");
					retval.Add("accountmap.categoryseq = categories.seq ");
					retval.Add("FROM accountmap ");
					// Each AccountMap row is matched by prefix: LEFT takes as many leading
					// characters of map as the abbreviation has. For map 'ca10', LENGTH('ca') is
					// 2, LEFT gives 'ca', and the row joins Current Assets. For 'cos4', the
					// two-letter tests compare 'co' with 'ca' and 'cl' and fail, while the
					// three-letter test joins Cost Of Sales. A map starting 'eq' also starts with
					// 'e', so it meets the condition for both Equity and Expenses, and 'is'
					// likewise meets it for Income and Other Income. A map with no matching prefix
					// gets no join row and keeps the default.
					retval.Add("INNER JOIN categories ON LEFT(accountmap.map, LENGTH(categories.linkabbreviation)) = categories.linkabbreviation;");
					break;

				// Four note types. These statements quote the table name in square brackets and
				// end with a trailing space, unlike the earlier lists, with no effect on the
				// values stored.
				case "NoteTypes":
					retval.Add("INSERT INTO [NoteTypes] (NoteType) VALUES ('Note'); ");
					retval.Add("INSERT INTO [NoteTypes] (NoteType) VALUES ('Observation'); ");
					retval.Add("INSERT INTO [NoteTypes] (NoteType) VALUES ('Matter for Reporting'); ");
					retval.Add("INSERT INTO [NoteTypes] (NoteType) VALUES ('Control Weakness'); ");
					break;

				// Eighteen risk types in alphabetical order. No key links them to the Cycles or
				// Components rows, even where the words coincide, as with 'Inventory'.
				case "RiskTypes":
					retval.Add("INSERT INTO [RiskTypes] (RiskType) VALUES ('Accounts Payable'); ");
					retval.Add("INSERT INTO [RiskTypes] (RiskType) VALUES ('Accounts Receivable'); ");
					retval.Add("INSERT INTO [RiskTypes] (RiskType) VALUES ('Cash and Cash Equivalent'); ");
					retval.Add("INSERT INTO [RiskTypes] (RiskType) VALUES ('Cost of Sales'); ");
					retval.Add("INSERT INTO [RiskTypes] (RiskType) VALUES ('Equity'); ");
					retval.Add("INSERT INTO [RiskTypes] (RiskType) VALUES ('Intangible Assets'); ");
					retval.Add("INSERT INTO [RiskTypes] (RiskType) VALUES ('Inventory'); ");
					retval.Add("INSERT INTO [RiskTypes] (RiskType) VALUES ('Investment Property'); ");
					retval.Add("INSERT INTO [RiskTypes] (RiskType) VALUES ('Investments'); ");
					retval.Add("INSERT INTO [RiskTypes] (RiskType) VALUES ('Loans and Advances Receivable'); ");
					retval.Add("INSERT INTO [RiskTypes] (RiskType) VALUES ('Loans and Long-Term Debt'); ");
					retval.Add("INSERT INTO [RiskTypes] (RiskType) VALUES ('Other Expenses'); ");
					retval.Add("INSERT INTO [RiskTypes] (RiskType) VALUES ('Other Income'); ");
					retval.Add("INSERT INTO [RiskTypes] (RiskType) VALUES ('Payroll'); ");
					retval.Add("INSERT INTO [RiskTypes] (RiskType) VALUES ('Prepaid Expenses'); ");
					retval.Add("INSERT INTO [RiskTypes] (RiskType) VALUES ('Property, Plant and Equipment'); ");
					retval.Add("INSERT INTO [RiskTypes] (RiskType) VALUES ('Revenues'); ");
					retval.Add("INSERT INTO [RiskTypes] (RiskType) VALUES ('Taxation'); ");
					break;

				// One template set is stored as three rows that share the TemplateSet text 'Yes,
				// No, N/A', one row per SetItem. Reading the set back means selecting every row
				// with that TemplateSet value. The commas are part of the name, not separators
				// between rows.
				case "TemplateSets":
					retval.Add("INSERT INTO [TemplateSets] (TemplateSet, SetItem) VALUES ('Yes, No, N/A', 'Yes'); ");
					retval.Add("INSERT INTO [TemplateSets] (TemplateSet, SetItem) VALUES ('Yes, No, N/A', 'No'); ");
					retval.Add("INSERT INTO [TemplateSets] (TemplateSet, SetItem) VALUES ('Yes, No, N/A', 'N/A'); ");
					break;

				// Ten tick marks. Several TickMark values are non-ASCII symbols, so the source
				// encoding, the connection and the column type all have to keep Unicode for a
				// stored mark to equal the literal here. Some marks extend another by a suffix, as
				// 'βtb' and 'βly' do 'β', so a lookup by prefix would match more than one.
				case "TickMarks":
					retval.Add("INSERT INTO TickMarks (TickMark, Description) VALUES ('β', 'Agreed To');");
					retval.Add("INSERT INTO TickMarks (TickMark, Description) VALUES ('√', 'Vouched');");
					retval.Add("INSERT INTO TickMarks (TickMark, Description) VALUES ('Ʌ', 'Cast');");
					retval.Add("INSERT INTO TickMarks (TickMark, Description) VALUES ('ϟ', 'Traced');");
					retval.Add("INSERT INTO TickMarks (TickMark, Description) VALUES ('ɸ', 'Immaterial');");
					retval.Add("INSERT INTO TickMarks (TickMark, Description) VALUES ('C', 'Calculated');");
					retval.Add("INSERT INTO TickMarks (TickMark, Description) VALUES ('CC', 'Cross Cast');");
					retval.Add("INSERT INTO TickMarks (TickMark, Description) VALUES ('βtb', 'Agreed To TB');");
					retval.Add("INSERT INTO TickMarks (TickMark, Description) VALUES ('βly', 'Agreed To LY');");
					retval.Add("INSERT INTO TickMarks (TickMark, Description) VALUES ('FS', 'Forward To FS');");
					break;

				// Twenty-one enumeration values under one Prefix, split by Tag into ten profession
				// entries and eleven company-type entries. Value holds the words of Label run
				// together without spaces or hyphens: 'Domestic private company' becomes
				// 'DomesticPrivateCompany' and 'Non-profit domestic company' becomes
				// 'NonprofitDomesticCompany'. Value is written out here rather than derived from
				// Label, so the two must be edited together.
				case "XBRLEnums":
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'RecognisedProfessionList', 'South African Institute of Chartered Accountants', 'SouthAfricanInstituteOfCharteredAccountants');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'RecognisedProfessionList', 'Independent Regulatory Board of Auditors', 'IndependentRegulatoryBoardOfAuditors');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'RecognisedProfessionList', 'Southern African Institute of Chartered Secretaries and Administrators', 'SouthernAfricanInstituteOfCharteredSecretariesAndAdministrators');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'RecognisedProfessionList', 'Association of Chartered Certified Accountants', 'AssociationOfCharteredCertifiedAccountants');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'RecognisedProfessionList', 'Chartered Institute of Management Accountants', 'CharteredInstituteOfManagementAccountants');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'RecognisedProfessionList', 'South African Institute of Professional Accountants', 'SouthAfricanInstituteOfProfessionalAccountants');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'RecognisedProfessionList', 'South African Institute of Business Accountants', 'SouthAfricanInstituteOfBusinessAccountants');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'RecognisedProfessionList', 'Institute of Administration and Commerce', 'InstituteOfAdministrationAndCommerce');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'RecognisedProfessionList', 'South African Institute of Government Auditors', 'SouthAfricanInstituteOfGovernmentAuditors');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'RecognisedProfessionList', 'Chartered Institute of Business Management', 'CharteredInstituteOfBusinessManagement');");
					// The TypeOfCompanyList entries start here. They share the Prefix with the
					// profession entries above and differ only in Tag, so a query for one list has
					// to filter on Tag.
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'TypeOfCompanyList', 'Domestic state owned company', 'DomesticStateOwnedCompany');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'TypeOfCompanyList', 'Domestic private company', 'DomesticPrivateCompany');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'TypeOfCompanyList', 'Domestic personal liability company', 'DomesticPersonalLiabilityCompany');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'TypeOfCompanyList', 'Domestic public company', 'DomesticPublicCompany');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'TypeOfCompanyList', 'Domestic close corporation', 'DomesticCloseCorporation');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'TypeOfCompanyList', 'Domestic primary co-operative', 'DomesticPrimaryCooperative');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'TypeOfCompanyList', 'Domestic secondary co-operative', 'DomesticSecondaryCooperative');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'TypeOfCompanyList', 'Domestic tertiary co-operative', 'DomesticTertiaryCooperative');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'TypeOfCompanyList', 'For profit external company', 'ForProfitExternalCompany');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'TypeOfCompanyList', 'Non-profit domestic company', 'NonprofitDomesticCompany');");
					retval.Add("INSERT INTO XBRLEnums (Prefix, Tag, Label, Value) VALUES ('cipc-ca-enum', 'TypeOfCompanyList', 'Non-profit external company', 'NonprofitExternalCompany');");
					break;

			}

			// The list comes back in the order entries were added. For "Categories" that order
			// places the INSERTs before the ALTER and the UPDATE that depend on them.
			return retval;

		}
	}
}
