/*
 * Builds, without running it, one SQL script that seeds the AccFin table with a fixed catalogue of
 * 572 rows, grouped by entity size. InsertAccFin creates a new StringBuilder on every call and
 * appends a BEGIN TRANSACTION line. It then appends an INSERT header naming nine columns, one
 * VALUES tuple per line and a COMMIT TRANSACTION line, and returns the builder. Nothing here
 * touches a database or shares state between calls; the caller decides when to turn the builder
 * into text and execute it. The tuple lines must form one comma-separated list that ends in
 * exactly one semicolon.
 */
using System.Text;

namespace DormeVik
{

    public partial class QueryTools
    {

        /// <summary>
        /// Returns the builder rather than a string, so the caller can call ToString once or
        /// inspect the text before execution. A fresh instance is created per call, so changing the
        /// returned builder never affects later calls. No argument, field or outside value is read,
        /// so every call yields identical text: the Dormant, MediumToLarge, Micro and Small rows,
        /// in that order.
        /// </summary>
        public static StringBuilder InsertAccFin()
        {
            // Starts empty. Each AppendLine below adds its text followed by Environment.NewLine,
            // so the finished script holds one SQL fragment per line. The SQL parser treats those
            // line breaks only as whitespace, which is why a single INSERT can span hundreds of
            // AppendLine calls without any continuation marks.
            var query = new StringBuilder();
            // Opens the explicit transaction that the final COMMIT TRANSACTION line closes. Both
            // lines live in the same text, so the script has to be sent as one batch. Splitting it
            // at line breaks and running the pieces separately would leave the transaction open
            // after the INSERT, or send a COMMIT with nothing begun.
            query.AppendLine("BEGIN TRANSACTION;");
            // The column list fixes the positional order for every tuple below: EntitySize,
            // Description, AccFinCode, GUID, GUIDColumn, then the three 0/1 columns Inversion,
            // IncomeStatement and TaxCalc, and finally Value. Adding, dropping or reordering a
            // column here means editing all 572 tuples, because a count mismatch makes the whole
            // statement fail. The header ends at VALUES with no semicolon because the tuples that
            // follow belong to the same statement.
            query.AppendLine("INSERT INTO[AccFin] ([EntitySize], [Description], [AccFinCode], [GUID], [GUIDColumn], [Inversion], [IncomeStatement], [TaxCalc], [Value]) VALUES ");
            // Dormant tuples start here and run for 19 lines. This tuple maps as follows:
            // 'Dormant' goes to EntitySize, 'Vehicles' to Description, '4707' to AccFinCode, the
            // next quoted text to GUID, 'H' to GUIDColumn, then 0, 0, 0 to Inversion,
            // IncomeStatement and TaxCalc, and an empty string, not NULL, to Value. The trailing
            // comma joins it to the next tuple.
            query.AppendLine("('Dormant', 'Vehicles', '4707', 'B0B46006', 'H', 0, 0, 0, ''),");
            // Each Dormant tuple carries 0 in both IncomeStatement and TaxCalc, so only Inversion
            // varies inside this group. Here it is 1, while the surrounding asset rows carry 0.
            // The flag is set row by row and nothing in this method computes it, so a new row
            // needs its value written explicitly.
            query.AppendLine("('Dormant', 'Non-distributable reserves', '4601', 'BC1D4D65', 'H', 1, 0, 0, ''),");
            query.AppendLine("('Dormant', 'Long-term loans', '4608', '0FCF2D98', 'H', 1, 0, 0, ''),");
            // The dash in this description is an en dash, not a hyphen, and the text is inserted
            // exactly as typed. A query that matches on Description has to use the same character,
            // and the column and connection must be able to carry non-ASCII text for it to arrive
            // unchanged.
            query.AppendLine("('Dormant', 'Long term loans – interest free', '4613', 'ACD6F6FD', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Dormant', 'Long term loans – interest bearing', '4614', 'ACBB9EF3', 'H', 0, 0, 0, ''),");
            // Descriptions are single-quoted SQL literals. Parentheses, slashes and periods inside
            // them are plain text. A straight apostrophe inside one would end the literal early
            // and break the entire INSERT, so it would have to be written as two apostrophes.
            query.AppendLine("('Dormant', 'Inventory and work in progress(net after provisions)', '4615', 'AA39A8EE', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Dormant', 'Short-term investments', '4621', '0D9ADE6E', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Dormant', 'Other current assets', '4622', 'A990BC4F', 'H', 0, 0, 0, ''),");
            // Inversion is 1 on this payables row and 0 on the asset rows around it. Within
            // Dormant, the rows with Inversion 1 have codes 4601, 4608, 4623, 4628, 4641 and 4643.
            query.AppendLine("('Dormant', 'Trade and other payables (including accruals)', '4623', '6EF5D4A1', 'H', 1, 0, 0, ''),");
            query.AppendLine("('Dormant', 'Overdraft and interest bearing short-term borrowings', '4628', 'DEB532B4', 'H', 1, 0, 0, ''),");
            query.AppendLine("('Dormant', 'Other current liabilities', '4631', 'FDB51102', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Dormant', 'Property plant and equipment', '4632', 'D1377D11', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Dormant', 'Other non - current assets', '4636', 'C3893161', 'H', 0, 0, 0, ''),");
            // The Dormant text here has a space before the opening parenthesis. The Small row with
            // the same code '4637' has none. Descriptions that read alike therefore still differ
            // character by character across sizes, and an exact-match lookup on Description finds
            // only one of them.
            query.AppendLine("('Dormant', 'Trade and other receivables (excl.debtors) – net after provisions', '4637', 'F9ADB37C', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Dormant', 'Cash and cash equivalents', '4638', 'B5251AAE', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Dormant', 'Other capital and reserves', '4641', 'BD69028E', 'H', 1, 0, 0, ''),");
            query.AppendLine("('Dormant', 'Other non - current liabilities', '4643', 'BE174EC3', 'H', 1, 0, 0, ''),");
            query.AppendLine("('Dormant', 'Investments in associates and joint ventures', '4645', '5F129C06', 'H', 0, 0, 0, ''),");
            // Last Dormant tuple. It still ends with a comma because the list continues straight
            // into the MediumToLarge tuples within the same VALUES clause.
            query.AppendLine("('Dormant', 'Debtors(excl.trade debtors)', '4711', 'EEBEFE22', 'H', 0, 0, 0, ''),");
            // MediumToLarge tuples start here and span 294 lines, the largest group. Unlike
            // Dormant, this group sets IncomeStatement or TaxCalc to 1. This first tuple has
            // Inversion 0, IncomeStatement 1 and TaxCalc 0.
            query.AppendLine("('MediumToLarge', 'Insurance(excluding s37A payments)', '4580', '9E197E6E', 'H', 0, 1, 0, ''),");
            // Code '4513' occurs twice inside MediumToLarge: here and again on the 'Interest – Non
            // - connected' row, both with Inversion 1 and IncomeStatement 1. A lookup keyed only
            // on EntitySize and AccFinCode can therefore match two rows. Their Description and
            // GUID values differ, and those are what tell them apart in this data.
            query.AppendLine("('MediumToLarge', 'Accounting profit on disposal of fixed assets and / or other assets', '4513', 'D4C46B42', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Admin. management secretarial rentals guarantee fees and other services – Non - connected', '4561', 'E7A83586', 'H', 1, 1, 0, ''),");
            // This row has Inversion 1 but IncomeStatement 0, unlike the income rows just above,
            // where both flags are 1. The two flags are set independently for each tuple.
            query.AppendLine("('MediumToLarge', 'Current portion of interest free borrowings', '4627', 'C5C5E1E8', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Deferred tax assets', '4634', '4EB25620', 'H', 0, 0, 0, ''),");
            // The trailing space inside the quotes is part of the stored description. Code that
            // compares Description after trimming, or with a literal that lacks the space, may or
            // may not match this row, depending on how the comparison treats trailing blanks.
            query.AppendLine("('MediumToLarge', 'Current portion of interest bearing borrowings ', '4644', 'EBE29396', 'H', 1, 0, 0, ''),");
            // The code '4707' and the description 'Vehicles' also appear under Dormant and Small,
            // and '4707' appears under Micro with other wording. Rows sharing a code are told
            // apart by EntitySize and GUID, not by the code alone.
            query.AppendLine("('MediumToLarge', 'Vehicles', '4707', '0FFA7033', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Gross Sales(excl.credit notes) – Other than foreign connected', '4731', 'BCC7429D', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Admin. management secretarial rentals guarantee fees and other services – Connected(Foreign)', '4745', '2F4426C8', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'REIT distributions received', '4748', 'DD13695A', 'H', 1, 1, 0, ''),");
            // This run of received amounts has Inversion 1 and IncomeStatement 1 on every tuple,
            // the same pair as the sales row above it.
            query.AppendLine("('MediumToLarge', 'Indemnity payments received', '4749', 'D1F65018', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Insurance proceeds received', '4750', 'AD7A923A', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Amounts deemed to be dividends in specie(s8F and s8FA)', '4751', '7E6C1319', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Dividends(local and foreign) deemed to be income(s8E and s8EA)', '4752', 'D4733F5A', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Government grants(national provincial and local) ', '4753', 'C5B137E0', 'H', 1, 1, 0, ''),");
            // IncomeStatement 1 with Inversion 0 is the combination used on the expense-style rows
            // of this group. The run that follows switches to TaxCalc.
            query.AppendLine("('MediumToLarge', 'Mineral and Petroleum Resources royalty', '4811', '8F94276C', 'H', 0, 1, 0, ''),");
            // First MediumToLarge tuple with TaxCalc 1; its IncomeStatement is 0. TaxCalc tuples
            // come in runs but are interleaved with IncomeStatement tuples further down, so a
            // row's position within the group says nothing about its flags.
            query.AppendLine("('MediumToLarge', 'Capital Improvement - Farming operations(par 12 of the First Schedule)', '4442', '4AF708BC', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Closing value of stock values of work on progress -(s22(2A))', '4870', 'B982C970', 'H', 0, 0, 1, ''),");
            // After two TaxCalc tuples, this one and the next return to IncomeStatement 1. The
            // flags are read per tuple and have no block boundaries.
            query.AppendLine("('MediumToLarge', 'Expenditure incurred in respect of company restructuring', '4872', 'A985663F', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Expenditure incurred by a lessor of land let for farming purposes in respect of soil erosion(s17A)', '4874', 'E73F5735', 'H', 0, 1, 0, ''),");
            // Code '6993' shows that codes in a group are not sorted. No column value depends on a
            // tuple's place in the list, so rows can be moved as long as each keeps its comma and
            // the last keeps the semicolon.
            query.AppendLine("('MediumToLarge', 'Amounts recouped in respect of VCC shares sold for which a tax deduction was allowed', '6993', 'EB1756DA', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Reduction of Debt(s19)', '6994', 'FA5E3C3D', 'H', 0, 0, 1, ''),");
            // The 8000-range codes here are quoted like every other code, so the column receives
            // text. The leading digits are not read numerically by this script.
            query.AppendLine("('MediumToLarge', 'Accrual of amounts in respect of interest rate agreements(s24K)', '8000', 'B4AD168F', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Accrual of amounts in respect of option contracts(s24L)', '8001', '3BEA3538', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Accrual of amounts in respect of equity shares(s24N)', '8002', 'E6D751C7', 'H', 0, 0, 1, ''),");
            // This TaxCalc run continues with codes in the 4400 range. Each tuple in the run has
            // Inversion 0 and IncomeStatement 0, and only TaxCalc is set.
            query.AppendLine("('MediumToLarge', 'Income(other than foreign dividends) exempt from tax – s10(excluding s10(1)(e))', '4401', 'D54384F4', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Income not taxable by virtue of a double taxation agreement', '4402', 'E4EA5456', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Credit agreement and debtors allowance(hire - purchase)(s24)', '4408', '5DAE6D3E', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Doubtful debt allowance(s11(j))(debit)', '4410', 'D316747E', 'H', 0, 0, 1, ''),");
            // Code '8030' sits between 44xx codes. It confirms that the list is not ordered by
            // code, and a reader scanning for a code has to search the whole group.
            query.AppendLine("('MediumToLarge', 'Film allowance(s24F)', '8030', 'F48472C3', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Allowance for future expenditure (s24C) (debit)', '4414', 'E992A9F8', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Improvement to leasehold premises(s11(g))', '4417', 'AFAF34D1', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Lease payments on capitalised leased assets', '4418', '6D642466', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Lease premium allowance(s11(f))', '4419', '5AA98FBD', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Manufacturers hotelkeepers aircraft ship storage and packing of agricultural products deduction(s12C)', '4421', 'FD8E472D', 'H', 0, 0, 1, ''),");
            // Code '6422' carries the wear-and-tear wording in this group, while the Micro row
            // with similar wording uses '4427'. The same idea can map to different codes in
            // different sizes.
            query.AppendLine("('MediumToLarge', 'Wear and tear allowance(s11(e))', '6422', 'DD32E62A', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Plant and machinery where company qualifies as a SBC(s12E)', '4453', '8BD5910F', 'H', 0, 0, 1, ''),");
            // 'DX01' shows that AccFinCode holds letters as well as digits, so any code used later
            // must stay a quoted literal. The description 'Donations(s18A)' also occurs below with
            // code '4576' and IncomeStatement 1, so Description is not unique within one size
            // either.
            query.AppendLine("('MediumToLarge', 'Donations(s18A)', 'DX01', 'DA2FCA75', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Amounts accrued but not received', '4465', '9C11894C', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Prepaid expenditure not limited by s23H', '4466', '7B5C747F', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Bad debts', '6924', 'BCD1228F', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Reversal of closing values of consumable stock and spare parts(previous year)', '4468', 'E078A789', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Reversal of closing values of work in progress(s 22(2A)) - previous year', '4469', '3AEAB680', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'UDZ(s13quat) - erection of new buildings and / or extensions or additions to any existing buildings(excl.low - cost residential units)', '4481', '2B33B268', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'UDZ(s13quat) - improvements to existing buildings(excl.low - cost residential units)', '4482', 'F4732CEB', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Commercial building deduction(s13quin)', '4494', '8C9AB85A', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Deduction against Foreign Dividends(s11C)', '4496', '4BE43020', 'H', 0, 0, 1, ''),");
            // Code '4501' carries a different description here than under Micro and Small, where
            // it reads 'Sales(Turnover)'. The description attached to a code varies by EntitySize.
            query.AppendLine("('MediumToLarge', 'Gross Sales(excl.credit notes) – Foreign: Connected', '4501', '1A47CE9C', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Admin. management secretarial rentals guarantee fees and other services – Connected(Local)', '4507', 'F081D816', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Bad and doubtful debts recovered', '4508', 'E60298E2', 'H', 1, 1, 0, ''),");
            // MediumToLarge uses '4509' for local dividends, whereas Micro gives '4509' the
            // deemed-income wording that this group stores under '4752'. A code and its text can
            // swap between sizes.
            query.AppendLine("('MediumToLarge', 'Dividends – local', '4509', 'EF6C4A4C', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Foreign exchange gain', '4510', '9A7714DD', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Interest – Financial institutions', '4511', '7D296F53', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Interest – Connected', '4512', '7F6B39BB', 'H', 1, 1, 0, ''),");
            // The second '4513' tuple in this group. Apart from EntitySize, it shares only the
            // code and the three flag values with the earlier one.
            query.AppendLine("('MediumToLarge', 'Interest – Non - connected', '4513', '6BAE12C0', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Other income', '4515', 'F96B469F', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Admin. secretarial rentals guarantee fees and other services – Connected(Local)', '4516', 'D77B42E5', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Consulting legal and professional fees', '4518', '2EF28835', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Depreciation', '4519', '4E6F8FBE', 'H', 0, 1, 0, ''),");
            // Code '4520' appears again further down with TaxCalc 1 instead of IncomeStatement 1
            // and with different wording. This is a second code repeated within MediumToLarge.
            query.AppendLine("('MediumToLarge', 'Foreign exchange loss', '4520', 'B5469C9B', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Interest – financial institutions', '4521', 'EFFEF8C1', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Interest – Connected(Local)', '4522', 'A332744C', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Repairs and maintenance', '4528', '6EADD5E6', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Employee expenses: Wages and salaries(excluding medical provident and pension)', '4529', '5B07AE29', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Dividends – foreign', '4546', 'DD8AE277', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Bad debts written off', '4547', 'BB24991D', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Gross royalties and license fees', '4563', '4CADF04D', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Admin. secretarial rentals guarantee fees and other services – Non - connected', '4564', '0D8305A1', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Alterations and improvements(excluding repairs and maintenance)', '4565', 'B3464A10', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Compensation for loss of office', '4566', 'E1A0CEB6', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Provision for doubtful debts', '4567', '5B03CC19', 'H', 0, 1, 0, ''),");
            // The marks in 'Directors’ / members’' are the typographic right single quote, not the
            // SQL apostrophe, so they need no doubling inside the literal. Replacing them with a
            // straight apostrophe would end the string early and break the INSERT.
            query.AppendLine("('MediumToLarge', 'Directors’ / members’ remuneration', '4569', 'CE37EE89', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Restraint of trade', '4571', '0A471F4F', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Royalties and license fees(excluding payments in terms of mineral and petroleum resources royalties) – Local', '4572', '8CE7E5A5', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Donations(s18A)', '4576', 'F078DFEC', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Employee expenses: Medical scheme contributions', '4581', '9B6E8D79', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Other expenses(excluding items listed above)', '4599', 'BF16D1EE', 'H', 0, 1, 0, ''),");
            // Code '4601' starts the balance-sheet rows of this group. These rows carry
            // IncomeStatement 0 and TaxCalc 0, with Inversion alone varying, like the Dormant
            // rows.
            query.AppendLine("('MediumToLarge', 'Non - distributable reserves for credit balances', '4601', 'B6F998E1', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Distributable reserves(excl.retained profit / accumulated loss)', '4602', 'D0772B83', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Retained profit', '4603', 'E348FD11', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Accumulated loss', '4604', 'C09F6FD3', 'H', 0, 0, 0, ''),");
            // Another description with a trailing space. It is inserted as written, so the stored
            // text is one character longer than the visible words.
            query.AppendLine("('MediumToLarge', 'Deferred tax liability ', '4605', 'F64C2218', 'H', 1, 0, 0, ''),");
            // This description matches the '4614' tuple further down, which has Inversion 0. The
            // two rows differ in code, Inversion and GUID. The same pairing holds for '4608' and
            // '4613', except that the '4608' text also carries a trailing space that the '4613'
            // text lacks.
            query.AppendLine("('MediumToLarge', 'Long - term loans – interest bearing: Connected(Local)', '4607', '9E7A9986', 'H', 1, 0, 0, ''),");
            // Code '4608' recurs later in this group with TaxCalc 1 and unrelated wording, and
            // Small repeats the same double use. Lookups by size and code get two rows for '4608'
            // in both groups.
            query.AppendLine("('MediumToLarge', 'Long - term loans – interest free: Connected(Local) ', '4608', 'A3FCCDC8', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Fixed property ', '4609', 'D42BD9C3', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Goodwill and intellectual property ', '4610', 'D44B1E2F', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Plant and equipment', '4611', 'D12F23B0', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Long - term loans – interest free: Connected(Local)', '4613', '5E627461', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Long - term loans – interest bearing: Connected(Local)', '4614', 'D51DCEB1', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Gross inventory(incl.spare parts and consumables and work in progress)', '4615', 'C7E55223', 'H', 0, 0, 0, ''),");
            // This 'Less:' row has Inversion 1, unlike the 'Less:' purchase and stock rows later
            // in the group. The prefix in the description does not determine the flag.
            query.AppendLine("('MediumToLarge', 'Less: Provisions for inventory write off', '4616', 'A77C93C9', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Prepayments', '4617', 'A801A804', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Group companies current accounts', '4619', 'C380124E', 'H', 0, 0, 0, ''),");
            // The same description, with a trailing space, appears again on code '4629' with
            // Inversion 1, while this one has Inversion 0. The two rows differ by code, the
            // trailing space, Inversion and GUID.
            query.AppendLine("('MediumToLarge', 'SA Revenue Service', '4620', 'DAB01932', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Short - term investments ', '4621', 'BDBF151A', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Other current assets', '4622', 'B61D0F91', 'H', 0, 0, 0, ''),");
            // The two payables tuples ('Not older than 3 years' here and 'Older than 3 years' on
            // '4725') both have Inversion 1 and IncomeStatement 0.
            query.AppendLine("('MediumToLarge', 'Gross trade and other payables(Not older than 3 years)', '4623', 'D03CF413', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Provisions – excluding inventory and trade receivables ', '4624', '2AF430E6', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Deposits and funds received in advance(excl.contract progress payments)', '4625', '2C14BADD', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Contract progress payments received in advance ', '4626', 'EC083CAC', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Overdraft and interest bearing short - term borrowings', '4628', '6E52D3B5', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'SA Revenue Service ', '4629', '7E096D89', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Shareholders for dividend / proposed dividend', '4630', '9EBE945E', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Other current liabilities', '4631', '3FF2BC96', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Fixed assets - other', '4632', 'F84D14C5', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Other non - current assets', '4636', 'A6831D0B', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Gross trade and other receivables(excl.debtors)', '4637', 'C04E02EE', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Cash and cash equivalents', '4638', '8A9038F7', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Share capital', '4639', 'A22190FF', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Share premium', '4640', '6DC2FE30', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Other capital and reserves', '4641', 'B4D7CCD0', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Other capital and reserves for debit balances', '4642', 'AAA0FF19', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Other non - current liabilities', '4643', 'B6076FC1', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Investments in subsidiaries', '4645', '2E4B6706', 'H', 0, 0, 0, ''),");
            // 'Group companies current accounts' occurs earlier on '4619' with Inversion 0. Here
            // it is '4646' with Inversion 1, another description shared by two codes that only
            // Inversion separates.
            query.AppendLine("('MediumToLarge', 'Group companies current accounts', '4646', '8C8DA1D6', 'H', 1, 0, 0, ''),");
            // Codes 4701 to 4706 repeat, word for word, the descriptions of codes 4716 to 4721
            // below, each with Inversion 0, whereas the later six have Inversion 1. For example,
            // '4701' and '4716' both read 'interest free: Non - Connected(Local) ' with the
            // trailing space and differ only in code, Inversion and GUID.
            query.AppendLine("('MediumToLarge', 'Long - term loans – interest free: Non - Connected(Local) ', '4701', '5D0D73A3', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Long - term loans – interest free: Connected(Foreign)', '4702', '2D16ABD7', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Long - term loans – interest free: Non - Connected(Foreign)', '4703', 'B6119D6E', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Long - term loans – interest bearing: Non - Connected(Local)', '4704', 'DC3EE289', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Long - term loans – interest bearing: Connected(Foreign)', '4705', 'AD49F8BB', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Long - term loans – interest bearing: Non - Connected(Foreign)', '4706', '1A5415C9', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Less: Provisions for trade and other receivables(excl debtors)', '4710', 'BD9BA5B2', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Gross debtors(excl.trade debtors)', '4711', '3C0D6322', 'H', 0, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Less: Provisions for debtors(excl.trade debtors) ', '4712', '1EED512B', 'H', 1, 0, 0, ''),");
            // The first of the six Inversion 1 counterparts to '4701' to '4706' above. Matching
            // rows by Description alone would pair each of these with its Inversion 0 twin.
            query.AppendLine("('MediumToLarge', 'Long - term loans – interest free: Non - Connected(Local) ', '4716', 'CD3AD2AF', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Long - term loans – interest free: Connected(Foreign)', '4717', '0AB583F2', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Long - term loans – interest free: Non - Connected(Foreign)', '4718', 'ACC733BB', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Long - term loans – interest bearing: Non - Connected(Local)', '4719', 'F6771299', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Long - term loans – interest bearing: Connected(Foreign)', '4720', 'BD347984', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Long - term loans – interest bearing: Non - Connected(Foreign)', '4721', '7D83FA48', 'H', 1, 0, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Gross trade and other payables(Older than 3 years)', '4725', 'DEEB8E25', 'H', 1, 0, 0, ''),");
            // In this run, every 'Less:' tuple has Inversion 0 and every 'Add:' tuple has
            // Inversion 1, and all of them have IncomeStatement 1.
            query.AppendLine("('MediumToLarge', 'Less: Opening stock', '4732', 'D87D254D', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Less: Credit notes on sales', '4733', '5F80E17A', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Less: Purchases – Foreign: Connected(excl.rebates)', '4734', 'BC11CFEE', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Less: Purchases – Other than foreign connected(excl.rebates)', '4735', '8E8F3388', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Add: Rebates', '4736', 'A6EC5719', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Add: Closing stock(Gross excl.adjustments)', '4737', '3D1E6B56', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Add: Inventory adjustments(Previous year stock provision reversed)', '4738', 'B5F39D28', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Less: Inventory adj. (Current year stock provision(obsolete / slow - moving stock))', '4739', '8B14CE81', 'H', 0, 1, 0, ''),");
            // Received or reversed amounts here return to Inversion 1 with IncomeStatement 1, and
            // the expense rows from the next tuple onward drop back to Inversion 0.
            query.AppendLine("('MediumToLarge', 'Levy income', '4746', 'C2EDEE25', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Reversal of impairment loss recognised in profit or loss', '4747', 'F7283E71', 'H', 1, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Accommodation and travel expenses: Local', '4761', 'DDE21003', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Accommodation and travel expenses: Foreign ', '4762', '7ADA9617', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Accounting loss on disposal of fixed assets / other assets ', '4763', '7C72753F', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Admin. secretarial rentals guarantee fees and other services – Connected(Foreign)', '4764', 'D3EDF522', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Capital improvements – farming operations(par 12 of the First Schedule)', '4765', 'EC1014D8', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Commission paid', '4766', '2ED38A0C', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Donations – other', '4770', 'A3432D9C', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Expenditure incurred directly or indirectly in effecting BEE and / or BBEEE compliance', '4771', 'A965D74B', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Employee expenses: Group life insurance', '4775', '2CBEE0D9', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Employee expenses: UIF contributions and SDL', '4776', 'EE316BFA', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Employee expenses: Pension and Provident fund contributions', '4777', '5E6E6E41', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Employee expenses: Membership of a professional body', '4778', 'F346B959', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Employee expenses: Training', '4779', 'C5822E47', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Impairment loss recognised in profit or loss', '4785', 'B894CF18', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Interest – Connected(Foreign)', '4786', 'A8FA79EF', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Interest – Non - connected', '4787', '1D780302', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Interest and penalties paid to SARS', '4788', 'ED17B785', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Insurance premium in respect of rehabilitation obligations(s37A)', '4790', 'CCBD6393', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Key man insurance(s11(w))', '4791', 'C1817278', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Operating lease payments – Connected', '4792', 'E296081A', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Operating lease payments – Non - connected', '4793', '3D9A6EC8', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Lease payments other than operating leases ', '4794', 'AF3B6582', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Management fees – Connected', '4795', 'B40B78C0', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Management fees – Non - connected', '4796', 'A14398AE', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Partnership / Joint venture loss -Foreign ', '4797', 'CED39673', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Partnership / Joint venture loss -Local', '4798', 'F22F08B0', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Research and development costs(s11D)', '4799', 'C0E95FB5', 'H', 0, 1, 0, ''),");
            // TaxCalc tuples resume here after the expense run. Code '4801' also appears under
            // Micro and Small with TaxCalc 1, with slightly different spacing in the Micro text.
            query.AppendLine("('MediumToLarge', 'Depreciable asset allowance(s11(o))', '4801', 'B7A6A9B0', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Expenditure before commencing trade(s11A) ', '4802', '2D0E3F34', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Research and development deduction(s11D)', '4803', 'F40C924F', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Royalties and license fees(excluding payments in terms of mineral and petroleum resources royalties) – Foreign', '4810', '7E892983', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Small items and loose tools', '4813', 'D680E0B0', 'H', 0, 1, 0, ''),");
            query.AppendLine("('MediumToLarge', 'Expenditure incurred in exchange for the issue of Venture Capital Company shares(s12J)', '4816', 'A683C837', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Certified Emission Reductions Exemption(s12K)', '4817', '5AB490BA', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Deduction of medical lump sum payments(s12M)', '4818', 'B133D8BE', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Exemption in respect of films(s12O)', '6913', '9B3A2E64', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Deduction for buildings used in a manufacturing process(s13)', '4820', '0F218507', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Hotel building deduction(s13bis)', '4821', 'C801B598', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Residential building deduction(s13ter)', '4822', 'EF2FA390', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Residential unit deduction(s13sex)', '4825', 'AD050002', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Low cost residential unit deduction(s13sept)', '4826', 'E1FCF344', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Deductions in respect of co - operatives(s27)', '4827', '1B7112F8', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Environmental conservation and maintenance deduction(s37C)', '8046', 'B9DB28D0', 'H', 0, 0, 1, ''),");
            // The description 'Adjustments to comply with IFRS: Accounting' appears again on
            // '6903', and its 'Fair value' sibling on both '4841' and '6904'. All four rows have
            // TaxCalc 1. Small repeats the same four codes.
            query.AppendLine("('MediumToLarge', 'Adjustments to comply with IFRS: Accounting', '4840', 'A91311E6', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Adjustments to comply with IFRS: Fair value', '4841', '6AA358C3', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Donations - Other', 'DX02', '8F6CEFD2', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Expenses not actually incurred in the production of income(s11(a))', '4850', '4C0F75EC', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Financial assistance(s31)', '4851', '7CEE97FA', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Interest non - deductible in terms of s23K', '4852', 'E5A442C9', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Prepaid expenditure not allowed under s23H', '4860', '5B997899', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Provision for doubtful debt not deductible in current year', '4861', 'C0822DC0', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Provisions not deductible current year(excluding doubtful debt)', '4862', 'EE4F9B3C', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Interest accrued(s24J and s24JA)', '4871', 'F1E10377', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Pipelines transmission and rail deduction(s12D)', '4910', 'B4B40CBF', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Rolling stock(s12DA)', '4911', 'A712CE36', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Airport and port assets(s12F) ', '4912', 'CE4E90B4', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Accounting interest received / receivable', '6902', 'A83E5D19', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Adjustments to comply with IFRS: Accounting', '6903', '9B0F0F76', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Adjustments to comply with IFRS: Fair value', '6904', '2A4E8EEC', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Amounts previously taxed as received in advance', '6905', 'D08282CA', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Exempt foreign dividends(s10(1)(k)(ii))', '6908', '6C33BE39', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Exempt foreign dividends(s10B)', '6909', 'D85DBAC9', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Receipts and / or accruals of a capital nature', '6911', 'DE816975', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Other(excluding items listed above)', '6912', '9B92CEF5', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Accounting profit on disposal of fixed and / or other assets', '6914', 'D7B66CEF', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Amortisation of lump sum contributed to retirement / benefit funds(s11(l))', '6915', 'FA6228F8', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Other special allowances(excluding items listed above)', '6935', 'BD848DF2', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Accounting interest paid / payable', '6942', '2C43F5FB', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Amortisation of lease premiums and improvements to leasehold premises', '6944', 'B7A0B95A', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Capital expenditure and / or losses', '6945', 'A36A5A4F', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Expenses attributable to exempt income -Local', '6948', '5B99A8C4', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Expenses attributable to exempt income -Foreign', '6950', '5B826041', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Interest paid in respect of capitalised leased assets', '8050', '1F176C73', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Lump sum contributions to retirement and / or benefit funds', '6956', 'C5C4F703', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Other credit adjustments(excluding items listed above)', '6961', 'EF9DB9F8', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Doubtful debt allowance(s11(j)) (credit)', '6968', 'B26A0AA7', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Allowance for future expenditure (s24C)', '6969', '4D0BECBE', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Credit agreements and debtors allowance(hire - purchase)(s24)', '6970', 'E11547C5', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Other allowances / decuctions granted in previous years of assessment and now reversed(excluding items listed above)', '6971', 'DCA682EA', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Amounts received in advance', '6974', 'D56ECF49', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Closing value of consumable stock and spare parts', '6975', 'E48A7E46', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Income deemed to be from a South African source', '6977', '4ED71A52', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Interest incurred(s24J and s24JA)', '6978', 'B7EEDDC5', 'H', 0, 0, 1, ''),");
            // The curly double quotes around the quoted phrase are ordinary characters inside the
            // single-quoted literal and need no escaping in SQL or C#.
            query.AppendLine("('MediumToLarge', 'Loans / advances granted by an insurer(par. (m) of def.of “gross income”)', '6979', '6A159DF7', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Other amounts not credited to the income statement(excluding items listed above)', '6983', 'A89E8A2F', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Wear and tear(s8(4))', '6985', 'CDE856AA', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Lease charges(s8(5))', '8005', '9D20CB06', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Other recoupment of allowances previously granted(excluding items listed above)', '6992', 'DD17A8F5', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Reversal of provisions', '6996', 'CFF0EAB5', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Learnership agreements registered / in effect(s12H) - excluding learners with a disability - agreements entered into before 1 October 2016', '6997', '7D7B7596', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Restraint of trade(s11(cA))', '6412', 'AA555571', 'H', 0, 0, 1, ''),");
            // '69A1' is another mixed letter-and-digit code. Micro reuses '69A1' with the wording
            // that this group stores under '69A7', so the same code names different items in
            // different sizes.
            query.AppendLine("('MediumToLarge', 'Accounting losses derived from foreign sources (excluding CFC)', '69A1', 'D0D40363', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Broad-based employee share plan(deduction this year)(s11(lA))', '69A5', 'E3A91DD7', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Accounting loss on disposal of fixed and / or other assets', '69A7', '8C9CB540', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Industrial policy projects: Brownfield projects(s12I)', '69A8', '0FFCC324', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Industrial policy projects: Greenfield projects(s12I)', '69A9', '8CCB54EE', 'H', 0, 0, 1, ''),");
            // Each \" here is a C# escape. The SQL text receives plain double quote characters
            // inside a single-quoted literal, where SQL needs no further escaping.
            query.AppendLine("('MediumToLarge', 'Capital expenditure - paragraph(j) definition \"gross income\" s1', '8003', 'DE2E93E9', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Foreign tax credits refunded / discharged previously allowed in terms of s6quat(1C)', '8004', '1F8CA71F', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Industrial policy project(s12I)', '8045', 'D4BD4525', 'H', 0, 0, 1, ''),");
            // 'DEPR' is a code made only of letters. It appears with the same description under
            // Micro and Small, each with its own GUID.
            query.AppendLine("('MediumToLarge', 'Depreciation according to financial statements', 'DEPR', '9C193BB0', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Amounts deemed to be dividends in specie(s8F and s8FA)', '6906', 'C883E371', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Exempt local dividends', '6907', 'ED3F4ADF', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Exempt income received or accrued in respect of government grants(s12P)', '6910', '6F3811FF', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Income exempt in respect of ships used for international shipping (s12Q)', '6916', 'A3C1773E', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Foreign exchange gain adjustment(s24I)', '6917', 'E30804E1', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Foreign currency translation adjustment(s25D)', '6918', 'BE46BF1F', 'H', 0, 0, 1, ''),");
            // This description is used twice in MediumToLarge, on '6919' and on '8040', both with
            // TaxCalc 1. Small uses both codes for it as well, listed in the opposite order.
            query.AppendLine("('MediumToLarge', 'Mineral and Petroleum Resources Royalty adjustment', '6919', 'B9E85EB9', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Machinery plant implements utensils and articles deduction(s12B) - excluding solar energy', '4425', '0DBEF5B0', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Machinery plant implements utensils and articles deduction(s12B) - photovoltaic solar energy of more than 1 megawatt', '4804', 'D76DA2F6', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Machinery plant implements utensils and articles deduction(s12B) - photovoltaic solar energy not exceeding 1 megawatt', '4805', '3C12952E', 'H', 0, 0, 1, ''),");
            // The second '4608' tuple in MediumToLarge. This one has TaxCalc 1, while the earlier
            // one has Inversion 1 and IncomeStatement 0.
            query.AppendLine("('MediumToLarge', 'Machinery plant implements utensils and articles deduction(s12B) - concentrated solar energy', '4608', 'E463126C', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Registered learnership agreements completed in current year(s12H) - excluding learners with a disability - agreements entered into before 1 October 2016', '4815', 'E17DF7FC', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Learnership agreements registered / in effect(s12H) for learners with a disability - agreements entered into before 1 October 2016', '8007', '8CEC2F79', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Registered learnership agreements completed in current year(s12H) for learners with a disability - agreements entered into before 1 October 2016', '8008', '8FEF8A92', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Learnership Allowance(s12H) - agreements in effect / completed in current year(agreements entered into on or after 1 October 2016)', '8009', '5CD00948', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Improvements not owned by the company(s12N)', '8011', '8FF7A97C', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Improvements on property of which government holds a right of use or occupation(s12NA)', '8012', 'CE3436C5', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Deduction in respect of buildings in special economic zones(s12S)', '8013', '5A8476EE', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Deduction in respect of roads and fences in respect of production of renewable energy(s12U)', '8014', '9A4995C5', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'UDZ(s13quat) - erection of new buildings and / or extensions or additions to any existing buildings(low - cost residential units)', '8015', '2AB3E740', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'UDZ(s13quat) - improvements to existing buildings(low - cost residential units)', '8016', 'F2352170', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Redemption allowance(mining operations)(s15(a))', '8020', 'F2AB4627', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Mark - to - market treatment in respect of financial assets and liabilities(s24JB)', '8021', '0CAB8801', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Incurral of amounts in respect of interest rate agreements(s24K)', '8022', 'A543DDD1', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Incurral of amounts in respect of assets acquired for unqualified amount (s24M)', '8024', 'BCDA184B', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Incurral of amounts in respect of acquisition of equity shares(s24N)', '8025', 'C1B01B51', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Incurral of interest in respect of certain debts deemed to be in the production of income(s24O)', '8026', 'A202B4C5', 'H', 0, 0, 1, ''),");
            // The same description and flags recur on '8042' near the end of this group. Likewise,
            // the s24JB wording recurs on '8021' and '8043', each pair differing in code and GUID.
            query.AppendLine("('MediumToLarge', 'Allowance in respect of future repairs to certain ships(s24P)', '8027', '1F2261DA', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Qualifying distributions by a REIT(s25BB)', '8028', '9E7AFF21', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Cash contributions to a Rehabilitation Trust Fund(s37A)', '8029', 'BDDDCA75', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Environmental asset deduction: treatment and recycling assets(s37B)', '4831', '7E2EFD2F', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Environmental asset deduction: waste disposal assets(s37B)', '8031', 'E9EC1E01', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Allowance in respect of land conservation in respect of nature reserves or national parks(s37D)', '8006', '5B3CDED2', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Deduction for assets acquired in exchange for shares or debt issued(s40CA)', '8032', '0E41FB61', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Mineral and Petroleum Resources Royalty adjustment', '8040', '6AA8DEA5', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Amounts deemed to be dividends in specie(s8F and s8FA)', '8047', 'A9C08028', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Limitation of expenditure incurred by a lessor of land let for farming purposes in respect of soil erosion(s17A)', '8039', '4C6691E4', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Deductions not allowable in determination of taxable income(s23)', '8033', 'CFB74D6A', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Amounts in respect of assets subject to a sale and leaseback arrangement(s23G)', '8048', 'D665375A', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Amounts in respect of certain(tainted) intellectual property(s23I)', '8049', 'CDEDF9B9', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Short term insurance policy premiums not allowable(s23L)', '8041', 'AFA8BFF0', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Interest not allowable in respect of debts owed to person(s) not subject to tax(s23M)', '8037', 'A9115C34', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Limitation of interest deduction under s23N', '8038', 'E1612599', 'H', 0, 0, 1, ''),");
            // The second '4520' tuple in this group, now with TaxCalc 1 and IncomeStatement 0.
            query.AppendLine("('MediumToLarge', 'Foreign exchange loss adjustment(s24I)', '4520', '3B92AA9D', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Foreign currency translation adjustment(s25D)', '8036', '8A3C47B7', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Transfer pricing adjustments(excluding thin capitalisation adjustments)', '6958', '3F6DFE45', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Expenditure attributable to the issue of shares or granting of options or rights for no consideration (s40C)', '8034', '4C2CC7BD', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Allowance in respect of future repairs to certain ships(s24P)', '8042', '5F158B1B', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Mark - to - market treatment in respect of financial assets and liabilities(24JB)', '8043', 'EBCD8914', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Accrual of amounts in respect of assets disposed for unquantified amount (s24M)', '8044', 'E2E152B4', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Transfer pricing adjustment(excluding financial assistance)', '69A3', '8B29424E', 'H', 0, 0, 1, ''),");
            query.AppendLine("('MediumToLarge', 'Incurral of amounts in respect of option contracts(s24L)', '8023', '8E16CBCC', 'H', 0, 0, 1, ''),");
            // Last MediumToLarge tuple. Its comma carries the list on into the Micro tuples.
            query.AppendLine("('MediumToLarge', 'Energy efficiency savings deduction(s12L)', '8010', 'B762502E', 'H', 0, 0, 1, ''),");
            // Micro tuples start here and span 56 lines. Codes in this group often match codes
            // used elsewhere but with different wording, so no Micro row can be derived from
            // another group's row by code.
            query.AppendLine("('Micro', 'Interest received', '4511', 'ABD822EE', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Micro', 'Accounting profit on disposal of fixed assets and / or other assets', '4513', 'FF5E4BCF', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Micro', 'Repairs maintenance insurance alterations and improvements', '4528', 'AC1FC77D', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Micro', 'Salaries and wages(incl.directors’ / members’ remuneration)', '4529', 'A4DEA233', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Micro', 'Donations(s18A)', '4576', 'F2D2C885', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Micro', 'Other expenses(excludes expenses listed above)', '4599', 'F32B5268', 'H', 0, 1, 0, ''),");
            // The ampersand inside the description is plain text within the SQL literal and needs
            // no escaping. Code '4608' here has Inversion 1, like the first '4608' tuples of the
            // other groups.
            query.AppendLine("('Micro', 'Non-current liabilities – Long - term loans & provisions', '4608', '0BB88A8D', 'H', 1, 0, 0, ''),");
            query.AppendLine("('Micro', 'Non-current assets – Long - term loans', '4613', 'BFD0FE2E', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Micro', 'Current assets – Inventory and work in progress(net after provisions)', '4615', '7AF1ABE8', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Micro', 'Other assets', '4622', 'C3C0085E', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Micro', 'Current liabilities - Trade and other payables(including accruals)', '4623', 'CFBA7FEE', 'H', 1, 0, 0, ''),");
            query.AppendLine("('Micro', 'Other equity and liabilities', '4643', 'B072E53C', 'H', 1, 0, 0, ''),");
            query.AppendLine("('Micro', 'Current assets – Trade and other receivables(net after provisions)', '4637', '5FD5D8D1', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Micro', 'Current assets – Cash and cash equivalents ', '4638', 'D28B048D', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Micro', 'Total Equity(Capital and reserves)', '4641', '7B68644A', 'H', 1, 0, 0, ''),");
            query.AppendLine("('Micro', 'Non-current assets – Vehicle', '4707', 'EEB24623', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Micro', 'Less: Cost of sales', '4502', '5A415874', 'H', 0, 1, 0, ''),");
            // Micro puts the deemed-income wording on '4509', which MediumToLarge and Small store
            // under '4752'. The flags here are Inversion 1 and IncomeStatement 1.
            query.AppendLine("('Micro', 'Dividends(local and foreign) deemed to be income(s8E and s8EA)', '4509', '7D86A1BD', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Micro', 'Government grants(national provincial and local) ', '4753', 'DB39AC3A', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Micro', 'Donations -Other', '4770', 'CE564791', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Micro', 'Levy exemption in terms of s10(1)(e)(i)(refer to guide)', '6920', 'A77E92BE', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Other income exemption(excluding levy) in terms of s10(1)(e)(ii)(refer to guide)', '6921', 'EFBF5F94', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Doubtful Debt: s11(j)', '4410', 'D2C27C18', 'H', 0, 0, 1, ''),");
            // Micro uses '4427' for wear and tear, while MediumToLarge and Small use '6422' for
            // similar wording. Shared-looking items do not share a code across sizes.
            query.AppendLine("('Micro', 'Wear and tear: s11(e)', '4427', 'D424B86B', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Plant and machinery where company qualifies as a SBC: s12E ', '4453', 'E861C4B2', 'H', 0, 0, 1, ''),");
            // 'DX01' and 'DX02' appear in Micro as well, each with TaxCalc 1, matching their use
            // in MediumToLarge and Small.
            query.AppendLine("('Micro', 'Donations(s18A)', 'DX01', '6EBB6A17', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Sales(Turnover)', '4501', '2DAE1F09', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Micro', 'Bad and doubtful debts recovered', '4508', 'C460291D', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Micro', 'Other income', '4515', '9A64F72C', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Micro', 'Depreciation', '4519', 'AD21EBF4', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Micro', 'Bad debts written off', '4547', 'C77C2839', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Micro', 'Provision for doubtful debts', '4567', '9AA6BD57', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Micro', 'Non - current assets – Property plant and equipment ', '4609', 'CDB13F4B', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Micro', 'Levy income', '4746', 'DF1AF3FA', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Micro', 'REIT dividends received', '4748', '7ADE1C4F', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Micro', 'Travelling expenses', '4761', '2F3F1B92', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Micro', 'Accounting loss on disposal of fixed assets / other assets ', '4763', '2CFEC75F', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Micro', 'Depreciable Asset Allowance: s 11(o)', '4801', '3E2B0AF1', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Donations -Other', 'DX02', '9A0728F1', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Doubtful debts ', '6968', 'A1EE43D2', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Non-deductible provisions', '4861', '0EFFAA6F', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Receipts and / or accruals of a capital nature', '6911', '5A9C0BE0', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Accounting profit on disposal of fixed and / or other assets', '6914', 'FEAACE30', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Other Adjustments: Allowable(only include items not listed above)', '6912', '3DE03ECF', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Accounting interest paid / payable', '6942', 'E7CB42A1', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Capital expenditure and / or losses', '6945', 'DF54FA74', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Expenses attributable to exempt income and not actually incurred in production of income', '4850', 'FD2C82BB', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Other Adjustments: Added Back(only include items not listed above)', '6935', '6B8B53F7', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Reversal of previous year allowances / deductions granted', '6972', 'C6AA5FD8', 'H', 0, 0, 1, ''),");
            // Code '6985' carries different wording here than in MediumToLarge and Small, where it
            // names a wear-and-tear item. The TaxCalc flag is the same in each group.
            query.AppendLine("('Micro', 'Taxable amounts not declared in Income Statement(incl.recoupments)', '6985', 'E8A62966', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Reversal of provisions', '6996', '7AC8FCED', 'H', 0, 0, 1, ''),");
            // Micro gives '69A1' the disposal-loss wording. Any query that relies on '69A1'
            // meaning the same thing in every size would find different descriptions.
            query.AppendLine("('Micro', 'Accounting loss on disposal of fixed and / or other assets', '69A1', 'F894004E', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Depreciation according to financial statements', 'DEPR', '9B6142BC', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Exempt Local Dividends', '6907', 'CA09E242', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Micro', 'Exempt income received or accrued in respect of government grants(s12P)', '6922', '6C0194BF', 'H', 0, 0, 1, ''),");
            // Last Micro tuple. It is an IncomeStatement row after a run of TaxCalc rows, and its
            // comma continues the list into Small.
            query.AppendLine("('Micro', 'Municipal charges(electricity water sewerage refuse rates & taxes)', '4873', '1A53DB4E', 'H', 0, 1, 0, ''),");
            // Small tuples start here and run to the end, 203 lines. Many of them repeat
            // MediumToLarge descriptions and codes with identical flags but their own GUIDs.
            query.AppendLine("('Small', 'Accounting profit on disposal of fixed assets and / or other assets', '4513', 'B1AC2FB7', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Small', 'Vehicles', '4707', '7D8CCE05', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Small', 'Insurance proceeds received', '4750', '1ED64645', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Small', 'Amounts deemed to be dividends in specie(s8F and s8FA)', '4751', 'A2AA5095', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Small', 'Dividends(local and foreign) deemed to be income(s8E and s8EA)', '4752', 'E76528D2', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Small', 'Government grants(national provincial and local) ', '4753', '0E05666A', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Small', 'Capital Improvement - Farming operations(par 12 of the First Schedule)', '4442', 'B9BDC822', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Closing value of stock values of work on progress -(s22(2A))', '4870', '5D980AA4', 'H', 0, 0, 1, ''),");
            // Matches the MediumToLarge tuple with code '4874', including IncomeStatement 1 and
            // TaxCalc 0, even though it sits between TaxCalc rows.
            query.AppendLine("('Small', 'Expenditure incurred by a lessor of land let for farming purposes in respect of soil erosion(s17A)', '4874', '1F3219D6', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Small', 'Amounts recouped in respect of VCC shares sold for which a tax deduction was allowed', '6993', 'F99ABB6F', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Reduction of Debt(s19)', '6994', 'E2A87429', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Accrual of amounts in respect of interest rate agreements(s24K)', '8000', 'C5307DFA', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Accrual of amounts in respect of option contracts(s24L)', '8001', '3D57DDB7', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Accrual of amounts in respect of equity shares(s24N)', '8002', '8D077AD2', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Income(other than foreign dividends) exempt from tax – s10(excluding s10(1)(e))', '4401', 'FF013699', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Income not taxable by virtue of a double taxation agreement', '4402', '6B88DABB', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Credit agreement and debtors allowance(hire - purchase)(s24)', '4408', 'E87D3467', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Doubtful debt allowance(s11(j))(debit)', '4410', 'C47AD291', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Film allowance(s24F)', '8030', 'AD075ED3', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Allowance for future expenditure (s24C) (debit)', '4414', 'A70E1297', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Improvement to leasehold premises(s11(g)) ', '4417', '3C27B491', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Lease payments on capitalised leased assets', '4418', '8BFBDAF3', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Lease premium allowance(s11(f))', '4419', 'D01FBA59', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Manufacturers hotelkeepers aircraft ship storage and packing of agricultural products deduction(s12C) ', '4421', '6B86C0A3', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Wear and tear allowance(s11(e))', '6422', 'B24D248D', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Plant and machinery where company qualifies as a SBC(s12E)', '4453', '1DC9B21C', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Donations(s18A)', 'DX01', '3B2DE930', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Amounts accrued but not received', '4465', '3EAE24D0', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Prepaid expenditure not limited by s23H', '4466', 'E45B98CC', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Bad debts', '6924', 'B8AAB73D', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Reversal of closing values of consumable stock and spare parts(previous year) ', '4468', '8C18A73F', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Reversal of closing values of work in progress(s 22(2A)) - previous year', '4469', 'E39E5873', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'UDZ(s13quat) - erection of new buildings and / or extensions or additions to any existing buildings(excl.low - cost residential units)', '4481', '7AF8A032', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'UDZ(s13quat) - improvements to existing buildings(excl.low - cost residential units)', '4482', 'C9A441AD', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Commercial building deduction(s13quin)', '4494', 'FC74CBEB', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Deduction against Foreign Dividends(s11C) ', '4496', 'B998B58D', 'H', 0, 0, 1, ''),");
            // Small shares the 'Sales(Turnover)' wording and the '4501' code with Micro, not with
            // MediumToLarge.
            query.AppendLine("('Small', 'Sales(Turnover)', '4501', 'C1D92197', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Small', 'Admin. management secretarial rentals', '4507', 'B62B030B', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Small', 'Bad and doubtful debts recovered', '4508', 'B1F2E866', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Small', 'Dividends received ', '4509', '5BF2B1F0', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Small', 'Interest received', '4511', '5C4EA84B', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Small', 'Other income', '4515', '6AC47769', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Small', 'Admin. management secretarial fees rentals', '4516', 'EB092D47', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Small', 'Consulting legal and professional fees', '4518', '4A8C9649', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Small', 'Depreciation', '4519', '8EBE527D', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Small', 'Interest paid', '4521', 'A9DAAA01', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Small', 'Repairs and maintenance', '4528', '8A2448AB', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Small', 'Salaries and Wages(incl.Medical Pension and Provident Fund Contributions)', '4529', '4D9D3ABE', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Small', 'Bad debts written off', '4547', '8EB8A913', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Small', 'Alterations and improvements', '4565', 'C8D7970F', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Small', 'Provision for doubtful debts', '4567', 'FBE5B5FE', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Small', 'Directors’ / members’ remuneration ', '4569', 'E49387D3', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Small', 'Donations(s18A)', '4576', 'FA53971E', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Small', 'Other expenses(excluding expenses listed above)', '4599', '9FC0C360', 'H', 0, 1, 0, ''),");
            // Code '4608' is repeated in Small too: here with Inversion 1, and later with TaxCalc
            // 1 on a machinery row. A size-and-code lookup returns two rows.
            query.AppendLine("('Small', 'Long - term loans', '4608', 'D67413D4', 'H', 1, 0, 0, ''),");
            query.AppendLine("('Small', 'Long term loans – interest free', '4613', '0C5288DF', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Small', 'Long term loans – interest bearing ', '4614', 'BDFD5DA2', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Small', 'Inventory and work in progress(net after provisions)', '4615', 'C6DF48A6', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Small', 'Short - term investments ', '4621', '7A62DF98', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Small', 'Other current assets', '4622', 'DFC79354', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Small', 'Trade and other payables(including accruals)', '4623', 'FE8F247D', 'H', 1, 0, 0, ''),");
            query.AppendLine("('Small', 'Overdraft and interest bearing short - term borrowings', '4628', '9ED6BF97', 'H', 1, 0, 0, ''),");
            query.AppendLine("('Small', 'Other current liabilities', '4631', 'A7607AE7', 'H', 1, 0, 0, ''),");
            query.AppendLine("('Small', 'Property plant and equipment', '4609', '2D465CA0', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Small', 'Other non - current assets', '4636', '3F2FBD60', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Small', 'Trade and other receivables(excl.debtors) – net after provisions', '4637', 'A5A09D05', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Small', 'Cash and cash equivalents', '4638', 'FBBE255A', 'H', 0, 0, 0, ''),");
            // The trailing space inside these quotes is stored with the description, as on several
            // other Small tuples.
            query.AppendLine("('Small', 'Non - distributable reserves ', '4601', 'AFC478B6', 'H', 1, 0, 0, ''),");
            query.AppendLine("('Small', 'Other capital and reserves ', '4641', '9C40E5B4', 'H', 1, 0, 0, ''),");
            query.AppendLine("('Small', 'Other non - current liabilities', '4643', '7A187C7B', 'H', 1, 0, 0, ''),");
            query.AppendLine("('Small', 'Investments in associates and joint ventures', '4645', '7CC2D72F', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Small', 'Debtors(excl.trade debtors)', '4711', 'AA4B5AE6', 'H', 0, 0, 0, ''),");
            query.AppendLine("('Small', 'Less: Opening stock', '4732', 'E827D2E6', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Small', 'Less: Purchases', '4735', '3FDDF347', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Small', 'Plus: Closing stock', '4737', 'B78BB8EC', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Small', 'REIT dividends received', '4748', 'D9A7E53F', 'H', 1, 1, 0, ''),");
            query.AppendLine("('Small', 'Travelling expenses', '4761', '3C13E3A2', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Small', 'Accounting loss on disposal of fixed assets / other assets ', '4763', 'D3421C8E', 'H', 0, 1, 0, ''),");
            // Small uses '4570' for this donations wording, while MediumToLarge and Micro put
            // similar wording on '4770'. The code-to-description mapping differs between sizes, so
            // rows cannot be copied across groups without checking each field.
            query.AppendLine("('Small', 'Donations other', '4570', 'BC0B99C4', 'H', 0, 1, 0, ''),");
            query.AppendLine("('Small', 'Depreciable asset allowance(s11(o))', '4801', 'DC716757', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Expenditure before commencing trade(s11A) ', '4802', '6F2643DB', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Research and development deduction(s11D)', '4803', 'D23DE859', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Expenditure incurred in exchange for the issue of Venture Capital Company shares(s12J)', '4816', 'F2BB795D', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Certified Emission Reductions Exemption(s12K) ', '4817', '9D993602', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Deduction of medical lump sum payments(s12M)', '4818', 'E0EA513A', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Exemption in respect of films(s12O)', '6913', 'CC8F8FB1', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Deduction for buildings used in a manufacturing process(s13)', '4820', '1DF1DA01', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Hotel building deduction(s13bis)', '4821', '2E153DA3', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Residential building deduction(s13ter)', '4822', 'C83A4C6C', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Residential unit deduction(s13sex)', '4825', '7D0D62B2', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Low cost residential unit deduction(s13sept)', '4826', 'B8991E7B', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Deductions in respect of co - operatives(s27)', '4827', 'E6CEC56F', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Environmental conservation and maintenance deduction(s37C)', '8046', '3EF59981', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Adjustments to comply with IFRS: Accounting', '4840', 'B3A85D4D', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Adjustments to comply with IFRS: Fair value', '4841', 'AE36D63F', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Donations - Other', 'DX02', '5E683B83', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Expenses not actually incurred in the production of income(s11(a))', '4850', 'F6CD2F01', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Financial assistance(s31) ', '4851', 'E230D166', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Interest non - deductible in terms of s23K', '4852', '4EEE102B', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Prepaid expenditure not allowed under s23H ', '4860', '2F119CE7', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Provision for doubtful debt not deductible in current year ', '4861', '5F1FABF1', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Provisions not deductible current year(excluding doubtful debt)', '4862', 'C3A74853', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Interest accrued(s24J and s24JA)', '4871', 'B42AFB82', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Pipelines transmission and rail deduction(s12D)', '4910', 'B65F4C9F', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Rolling stock(s12DA)', '4911', 'AC507949', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Airport and port assets(s12F) ', '4912', 'D5E6B2A9', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Accounting interest received / receivable', '6902', 'E9565611', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Adjustments to comply with IFRS: Accounting', '6903', 'DDA128E8', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Adjustments to comply with IFRS: Fair value', '6904', '8EA095BD', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Amounts previously taxed as received in advance', '6905', '6ECEF9F2', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Exempt foreign dividends(s10(1)(k)(ii))', '6908', 'F1503215', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Exempt foreign dividends(s10B)', '6909', 'EA1E844B', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Receipts and / or accruals of a capital nature', '6911', '2DF01092', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Other(excluding items listed above)', '6912', 'EEC84524', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Accounting profit on disposal of fixed and / or other assets', '6914', 'CBEA1C11', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Amortisation of lump sum contributed to retirement / benefit funds(s11(l))', '6915', 'E931646D', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Other special allowances(excluding items listed above)', '6935', '0C5FFB98', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Accounting interest paid / payable', '6942', 'E22D372B', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Amortisation of lease premiums and improvements to leasehold premises', '6944', 'FAFDEE85', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Capital expenditure and / or losses', '6945', 'DD9695DF', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Expenses attributable to exempt income -Local', '6948', '5D43BD87', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Expenses attributable to exempt income -Foreign', '6950', '7BF0660F', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Interest paid in respect of capitalised leased assets', '8050', 'C380075A', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Lump sum contributions to retirement and / or benefit funds', '6956', 'C5062AAA', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Other credit adjustments(excluding items listed above)', '6961', 'B70C0552', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Doubtful debt allowance(s11(j)) (credit)', '6968', 'DB435E77', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Allowance for future expenditure (s24C)', '6969', 'BC6E0BD6', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Credit agreements and debtors allowance(hire - purchase)(s24)', '6970', 'CABDC5CA', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Other allowances / decuctions granted in previous years of assessment and now reversed(excluding items listed above)', '6971', 'AD4FC0B7', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Amounts received in advance', '6974', '8BA4C5AC', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Closing value of consumable stock and spare parts', '6975', 'C4A2BD64', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Income deemed to be from a South African source', '6977', '5D389D60', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Interest incurred(s24J and s24JA)', '6978', '7BFCBFAA', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Loans / advances granted by an insurer(par. (m) of def.of “gross income”)', '6979', 'A0795A21', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Other amounts not credited to the income statement(excluding items listed above)', '6983', 'F8C9EA59', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Wear and tear(s8(4))', '6985', 'FCDF05A0', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Lease charges(s8(5))', '8005', '0D6EFB13', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Other recoupment of allowances previously granted(excluding items listed above)', '6992', '7DB86A20', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Reversal of provisions', '6996', '9A46E1A0', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Learnership agreements registered / in effect(s12H) - excluding learners with a disability - agreements entered into before 1 October 2016', '6997', '2DA5F5D0', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Restraint of trade(s11(cA))', '6412', '9D2EEB8C', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Accounting losses derived from foreign sources (excluding CFC)', '69A1', '1CC7BF0B', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Broad-based employee share plan(deduction this year)(s11(lA))', '69A5', 'F3078E6C', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Accounting loss on disposal of fixed and / or other assets', '69A7', 'D8D90AFB', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Industrial policy projects: Brownfield projects(s12I)', '69A8', 'BED38424', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Industrial policy projects: Greenfield projects(s12I)', '69A9', 'FE0F36C2', 'H', 0, 0, 1, ''),");
            // The \" escapes produce plain double quotes in the SQL literal, the same as in the
            // matching MediumToLarge tuple.
            query.AppendLine("('Small', 'Capital expenditure - paragraph(j) definition \"gross income\" s1', '8003', '8E605EA5', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Foreign tax credits refunded / discharged previously allowed in terms of s6quat(1C)', '8004', 'CA914656', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Industrial policy project(s12I)', '8045', '5BD40749', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Depreciation according to financial statements', 'DEPR', '5C6430AD', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Amounts deemed to be dividends in specie(s8F and s8FA)', '6906', 'E96DF085', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Exempt local dividends', '6907', 'EA27A80C', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Exempt income received or accrued in respect of government grants(s12P)', '6910', 'A2849E95', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Income exempt in respect of ships used for international shipping (s12Q)', '6916', 'CA312095', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Foreign exchange gain adjustment(s24I)', '6917', 'D3C8C871', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Foreign currency translation adjustment(s25D)', '6918', 'A154A4A6', 'H', 0, 0, 1, ''),");
            // Small lists '8040' before '6919' for the shared royalty-adjustment description. Both
            // tuples keep TaxCalc 1.
            query.AppendLine("('Small', 'Mineral and Petroleum Resources Royalty adjustment', '8040', 'E014870C', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Machinery plant implements utensils and articles deduction(s12B) - excluding solar energy', '4425', 'E6834033', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Machinery plant implements utensils and articles deduction(s12B) - photovoltaic solar energy of more than 1 megawatt', '4804', 'B9304539', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Machinery plant implements utensils and articles deduction(s12B) - photovoltaic solar energy not exceeding 1 megawatt', '4805', '2C3C11EB', 'H', 0, 0, 1, ''),");
            // The second '4608' tuple in Small, with TaxCalc 1. Its description matches the
            // MediumToLarge '4608' tuple with the same flags.
            query.AppendLine("('Small', 'Machinery plant implements utensils and articles deduction(s12B) - concentrated solar energy', '4608', 'B66B5D2A', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Registered learnership agreements completed in current year(s12H) - excluding learners with a disability - agreements entered into before 1 October 2016', '4815', '8EB8E525', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Learnership agreements registered / in effect(s12H) for learners with a disability - agreements entered into before 1 October 2016', '8007', 'FD30E37F', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Registered learnership agreements completed in current year(s12H) for learners with a disability - agreements entered into before 1 October 2016', '8008', '0ECE15A0', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Learnership Allowance(s12H) - agreements in effect / completed in current year(agreements entered into on or after 1 October 2016)', '8009', 'D9AF0540', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Improvements not owned by the company(s12N)', '8011', 'C722752B', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Improvements on property of which government holds a right of use or occupation(s12NA)', '8012', 'BDF681EB', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Deduction in respect of buildings in special economic zones(s12S)', '8013', '3EABCA43', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Deduction in respect of roads and fences in respect of production of renewable energy(s12U)', '8014', '2C874D79', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'UDZ(s13quat) - erection of new buildings and / or extensions or additions to any existing buildings(low - cost residential units)', '8015', '0C4F0FC0', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'UDZ(s13quat) - improvements to existing buildings(low - cost residential units)', '8016', 'EEFD15D0', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Redemption allowance(mining operations)(s15(a))', '8020', '5A6D939B', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Mark - to - market treatment in respect of financial assets and liabilities(s24JB)', '8021', '6ECEF99D', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Incurral of amounts in respect of interest rate agreements(s24K)', '8022', '4B242AE0', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Incurral of amounts in respect of assets acquired for unqualified amount (s24M)', '8024', 'E465A4AF', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Incurral of amounts in respect of acquisition of equity shares(s24N)', '8025', 'DE35C727', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Incurral of interest in respect of certain debts deemed to be in the production of income(s24O)', '8026', 'D311CE85', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Allowance in respect of future repairs to certain ships(s24P)', '8027', 'FAC21604', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Qualifying distributions by a REIT(s25BB)', '8028', '2B31446E', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Cash contributions to a Rehabilitation Trust Fund(s37A)', '8029', 'FAEE77A4', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Environmental asset deduction: treatment and recycling assets(s37B)', '4831', 'FECBD862', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Environmental asset deduction: waste disposal assets(s37B)', '8031', '9EB410F9', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Allowance in respect of land conservation in respect of nature reserves or national parks(s37D)', '8006', '3CDF78A6', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Deduction for assets acquired in exchange for shares or debt issued(s40CA)', '8032', 'C187A18C', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Mineral and Petroleum Resources Royalty adjustment', '6919', 'E676EBE2', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Amounts deemed to be dividends in specie(s8F and s8FA)', '8047', 'CAC6F8E1', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Limitation of expenditure incurred by a lessor of land let for farming purposes in respect of soil erosion(s17A)', '8039', 'F5D3A285', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Deductions not allowable in determination of taxable income(s23)', '8033', 'C45A8BCA', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Amounts in respect of assets subject to a sale and leaseback arrangement(s23G)', '8048', '9A5F5182', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Amounts in respect of certain(tainted) intellectual property(s23I)', '8049', 'CB4FEC67', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Short term insurance policy premiums not allowable(s23L)', '8041', '7D3E93CD', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Interest not allowable in respect of debts owed to person(s) not subject to tax(s23M)', '8037', '3C464DE2', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Limitation of interest deduction under s23N', '8038', '2BBB406A', 'H', 0, 0, 1, ''),");
            // Code '4520' in Small appears only on this TaxCalc row. Small has no 'Foreign
            // exchange loss' income-statement tuple for it to pair with.
            query.AppendLine("('Small', 'Foreign exchange loss adjustment(s24I)', '4520', '2D1C2921', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Foreign currency translation adjustment(s25D)', '8036', 'D622806D', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Transfer pricing adjustments(excluding thin capitalisation adjustments)', '6958', '6FE028F6', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Expenditure attributable to the issue of shares or granting of options or rights for no consideration (s40C)', '8034', 'AA401441', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Allowance in respect of future repairs to certain ships(s24P)', '8042', 'B94F30E1', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Mark - to - market treatment in respect of financial assets and liabilities(24JB)', '8043', 'DEBBAC27', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Accrual of amounts in respect of assets disposed for unquantified amount (s24M)', '8044', 'C2208E53', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Transfer pricing adjustment(excluding financial assistance)', '69A3', '8B1DEA3E', 'H', 0, 0, 1, ''),");
            query.AppendLine("('Small', 'Incurral of amounts in respect of option contracts(s24L)', '8023', 'D0A59B19', 'H', 0, 0, 1, ''),");
            // The final tuple ends with ');' instead of '),'. The semicolon closes the INSERT.
            // Adding a row after it means changing this ending to a comma and giving the new last
            // tuple the semicolon. A trailing comma or a stray semicolon anywhere in the list
            // stops the statement from parsing, and then none of the 572 rows is added.
            query.AppendLine("('Small', 'Energy efficiency savings deduction(s12L)', '8010', 'E03882F7', 'H', 0, 0, 1, '');");
            // Commits the transaction opened at the top. It follows the INSERT's semicolon, so it
            // runs as its own statement once all tuples are inserted. The script has no existence
            // check, so each execution adds the full set of rows again, unless the table's own
            // constraints reject them.
            query.AppendLine("COMMIT TRANSACTION;");

            // The builder is returned unconverted. ToString yields the whole script, line breaks
            // included. Anything appended to the builder before execution lands after COMMIT
            // TRANSACTION, outside the transaction.
            return query;
        }
    }
}
