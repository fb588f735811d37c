/*
 * Turns per-year trial-balance figures into spreadsheet rows. For each account map item,
 * inputVLinkRow sums the rounded figures of the tax year and the five years before it into a
 * 144-slot list. The slot indexes match the columns of one row, and the list is then written to a
 * SpreadsheetGear IValues grid. An item with a positive slot gets a row labelled .P, and one with
 * a negative slot gets a row labelled .N, so each item yields zero, one or two rows. Each year's
 * later columns go to the P or N row by the sign of that year's Final slot, or its Opening Balance
 * slot when Final is zero.
 */
using DranoVex.Views;
using SpreadsheetGear;
using SpreadsheetGear.Advanced.Cells;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using DormeVik.Extensions;

namespace DormeVik.ToolClasses
{
    public partial class SpreadTools
    { 
        /// <summary>
        /// Takes the items to write and the client figures keyed first by map and then by year.
        /// taxYear anchors the six year blocks, iRow is the row to start at, and rounding is passed
        /// to RoundedAmount. For each item it first fills the amounts list, then writes zero, one
        /// or two rows starting at iRow. Because iRow is by ref, after the call it points at the
        /// first unused row, so consecutive calls stack their rows without gaps. The holding flag
        /// only changes the label text in column 0. Nothing is returned and no cell is cleared
        /// beforehand.
        /// </summary>
        public static void inputVLinkRow(IValues varDataSheetValues, List<AccountMapItem> items, Dictionary<string, Dictionary<int, List<TrialBalanceItem>>> clientDictionary, int taxYear, ref int iRow, string rounding, bool holding = false)
        {
            // Placeholder only; the list is replaced with a fresh one at the top of every item, so
            // no total carries over from one item to the next.
            List<decimal> amounts = new List<decimal>();
            // Items are handled one at a time and in list order, which is also the order of their
            // rows on the sheet. An empty items list writes nothing and leaves iRow unchanged.
            foreach (AccountMapItem item in items)
            {
                amounts.Clear();
                // Allocates 144 zero slots, indexes 0 to 143, matching columns 0 to 143 of the
                // row. Slots 0 and 1 belong to the label and Details text columns and are never
                // assigned below, so they stay zero; the Max and Min calls further down rely on
                // that. Slot map: 2-36 tax year, 37-71 one year back, 72-102 two back, 103-133
                // three back, 134-138 four back, 139-143 five back.
                amounts = new List<decimal>(new decimal[144]);

                // An item whose Map has no entry in clientDictionary keeps all 144 slots at zero,
                // so amount1 ends at zero and no row is written for it. The lookup is by exact
                // key, using whatever comparer the caller's dictionary was built with.
                if (clientDictionary.TryGetValue(item.Map, out Dictionary<int, List<TrialBalanceItem>> value))
                {
                    // Walks every year present for the map. Keys outside taxYear-5 to taxYear
                    // match none of the branches, and their items add nothing. Since every branch
                    // only adds, the order in which years are visited does not change the totals.
                    foreach (KeyValuePair<int, List<TrialBalanceItem>> clientInvestmentsKV in value)
                    {
                        // Several trial-balance items under the same year add into the same slots,
                        // so a slot holds the total across all of them. Each field goes through
                        // RoundedAmount before it is added, so a slot is the sum of separately
                        // rounded values, not one rounding of the summed value.
                        foreach (TrialBalanceItem clientInvestment in clientInvestmentsKV.Value)
                        {
                            // The year key is compared inside the item loop, so the chosen branch
                            // is the same for every item of one year. The current tax year fills
                            // slots 2 to 36: five balance slots, four quarter slots, thirteen
                            // month slots and thirteen month-budget slots, in the column order of
                            // the listing further down.
                            if (clientInvestmentsKV.Key == taxYear)
                            {
                                // With taxYear 2024, one item under key 2024 with OpeningBalance
                                // 100 and a second with OpeningBalance 50 leave slot 2 holding
                                // RoundedAmount of 100 plus RoundedAmount of 50.
                                amounts[2] += RoundedAmount(rounding, clientInvestment.OpeningBalance);
                                // Slot 3, the summed Final, later serves as this year's key slot
                                // that decides between the P and N rows.
                                amounts[3] += RoundedAmount(rounding, clientInvestment.Final);
                                amounts[4] += RoundedAmount(rounding, clientInvestment.Interim);
                                amounts[5] += RoundedAmount(rounding, clientInvestment.Budget);
                                amounts[6] += RoundedAmount(rounding, clientInvestment.Adjustments);
                                // Quarter slots round the three-month sum as one value, while the
                                // month slots round each month on its own. So slot 7 equals slots
                                // 11 to 13 added together only if RoundedAmount of a sum equals
                                // the sum of the separate RoundedAmount results.
                                amounts[7] += RoundedAmount(rounding, clientInvestment.Month1 + clientInvestment.Month2 + clientInvestment.Month3);
                                amounts[8] += RoundedAmount(rounding, clientInvestment.Month4 + clientInvestment.Month5 + clientInvestment.Month6);
                                amounts[9] += RoundedAmount(rounding, clientInvestment.Month7 + clientInvestment.Month8 + clientInvestment.Month9);
                                // The fourth quarter slot takes four months, 10 to 13, so Month13
                                // counts in slot 10 as well as in its own slot 23.
                                amounts[10] += RoundedAmount(rounding, clientInvestment.Month10 + clientInvestment.Month11 + clientInvestment.Month12 + clientInvestment.Month13);
                                // Slots 11 to 23 carry Month1 to Month13 in order, each rounded on
                                // its own.
                                amounts[11] += RoundedAmount(rounding, clientInvestment.Month1);
                                amounts[12] += RoundedAmount(rounding, clientInvestment.Month2);
                                amounts[13] += RoundedAmount(rounding, clientInvestment.Month3);
                                amounts[14] += RoundedAmount(rounding, clientInvestment.Month4);
                                amounts[15] += RoundedAmount(rounding, clientInvestment.Month5);
                                amounts[16] += RoundedAmount(rounding, clientInvestment.Month6);
                                amounts[17] += RoundedAmount(rounding, clientInvestment.Month7);
                                amounts[18] += RoundedAmount(rounding, clientInvestment.Month8);
                                amounts[19] += RoundedAmount(rounding, clientInvestment.Month9);
                                amounts[20] += RoundedAmount(rounding, clientInvestment.Month10);
                                amounts[21] += RoundedAmount(rounding, clientInvestment.Month11);
                                amounts[22] += RoundedAmount(rounding, clientInvestment.Month12);
                                amounts[23] += RoundedAmount(rounding, clientInvestment.Month13);
                                // Slots 24 to 36 carry the thirteen monthly budgets; the yearly
                                // Budget field goes separately into slot 5 and is not derived from
                                // these.
                                amounts[24] += RoundedAmount(rounding, clientInvestment.Month1Budget);
                                amounts[25] += RoundedAmount(rounding, clientInvestment.Month2Budget);
                                amounts[26] += RoundedAmount(rounding, clientInvestment.Month3Budget);
                                amounts[27] += RoundedAmount(rounding, clientInvestment.Month4Budget);
                                amounts[28] += RoundedAmount(rounding, clientInvestment.Month5Budget);
                                amounts[29] += RoundedAmount(rounding, clientInvestment.Month6Budget);
                                amounts[30] += RoundedAmount(rounding, clientInvestment.Month7Budget);
                                amounts[31] += RoundedAmount(rounding, clientInvestment.Month8Budget);
                                amounts[32] += RoundedAmount(rounding, clientInvestment.Month9Budget);
                                amounts[33] += RoundedAmount(rounding, clientInvestment.Month10Budget);
                                amounts[34] += RoundedAmount(rounding, clientInvestment.Month11Budget);
                                amounts[35] += RoundedAmount(rounding, clientInvestment.Month12Budget);
                                amounts[36] += RoundedAmount(rounding, clientInvestment.Month13Budget);
                            }
                            else if (clientInvestmentsKV.Key == taxYear - 1)
                            {
                                // One year before the tax year uses the same 35-slot layout as the
                                // current year, shifted by 35: opening balance 37, final 38,
                                // interim 39, budget 40, adjustments 41, quarters 42-45, months
                                // 46-58, month budgets 59-71.
                                amounts[37] += RoundedAmount(rounding, clientInvestment.OpeningBalance);
                                // Slot 38, this year's summed Final, is the key slot for the
                                // one-year-back block.
                                amounts[38] += RoundedAmount(rounding, clientInvestment.Final);
                                amounts[39] += RoundedAmount(rounding, clientInvestment.Interim);
                                amounts[40] += RoundedAmount(rounding, clientInvestment.Budget);
                                amounts[41] += RoundedAmount(rounding, clientInvestment.Adjustments);
                                // Quarters here follow the same grouping as slots 7 to 10,
                                // including Month13 in the fourth quarter slot 45.
                                amounts[42] += RoundedAmount(rounding, clientInvestment.Month1 + clientInvestment.Month2 + clientInvestment.Month3);
                                amounts[43] += RoundedAmount(rounding, clientInvestment.Month4 + clientInvestment.Month5 + clientInvestment.Month6);
                                amounts[44] += RoundedAmount(rounding, clientInvestment.Month7 + clientInvestment.Month8 + clientInvestment.Month9);
                                amounts[45] += RoundedAmount(rounding, clientInvestment.Month10 + clientInvestment.Month11 + clientInvestment.Month12 + clientInvestment.Month13);
                                amounts[46] += RoundedAmount(rounding, clientInvestment.Month1);
                                amounts[47] += RoundedAmount(rounding, clientInvestment.Month2);
                                amounts[48] += RoundedAmount(rounding, clientInvestment.Month3);
                                amounts[49] += RoundedAmount(rounding, clientInvestment.Month4);
                                amounts[50] += RoundedAmount(rounding, clientInvestment.Month5);
                                amounts[51] += RoundedAmount(rounding, clientInvestment.Month6);
                                amounts[52] += RoundedAmount(rounding, clientInvestment.Month7);
                                amounts[53] += RoundedAmount(rounding, clientInvestment.Month8);
                                amounts[54] += RoundedAmount(rounding, clientInvestment.Month9);
                                amounts[55] += RoundedAmount(rounding, clientInvestment.Month10);
                                amounts[56] += RoundedAmount(rounding, clientInvestment.Month11);
                                amounts[57] += RoundedAmount(rounding, clientInvestment.Month12);
                                // Month13 of one year back lands at 58, and its month budgets
                                // start right after at 59.
                                amounts[58] += RoundedAmount(rounding, clientInvestment.Month13);
                                amounts[59] += RoundedAmount(rounding, clientInvestment.Month1Budget);
                                amounts[60] += RoundedAmount(rounding, clientInvestment.Month2Budget);
                                amounts[61] += RoundedAmount(rounding, clientInvestment.Month3Budget);
                                amounts[62] += RoundedAmount(rounding, clientInvestment.Month4Budget);
                                amounts[63] += RoundedAmount(rounding, clientInvestment.Month5Budget);
                                amounts[64] += RoundedAmount(rounding, clientInvestment.Month6Budget);
                                amounts[65] += RoundedAmount(rounding, clientInvestment.Month7Budget);
                                amounts[66] += RoundedAmount(rounding, clientInvestment.Month8Budget);
                                amounts[67] += RoundedAmount(rounding, clientInvestment.Month9Budget);
                                amounts[68] += RoundedAmount(rounding, clientInvestment.Month10Budget);
                                amounts[69] += RoundedAmount(rounding, clientInvestment.Month11Budget);
                                amounts[70] += RoundedAmount(rounding, clientInvestment.Month12Budget);
                                amounts[71] += RoundedAmount(rounding, clientInvestment.Month13Budget);
                            }
                            else if (clientInvestmentsKV.Key == taxYear - 2)
                            {
                                // Two years back has no quarter slots, so this block is 31 slots
                                // long, 72 to 102: the five balances at 72-76, months directly
                                // after at 77-89, and month budgets at 90-102. From here on,
                                // column positions no longer follow the 35-slot spacing of the two
                                // newer blocks.
                                amounts[72] += RoundedAmount(rounding, clientInvestment.OpeningBalance);
                                amounts[73] += RoundedAmount(rounding, clientInvestment.Final);
                                amounts[74] += RoundedAmount(rounding, clientInvestment.Interim);
                                amounts[75] += RoundedAmount(rounding, clientInvestment.Budget);
                                amounts[76] += RoundedAmount(rounding, clientInvestment.Adjustments);
                                // Month1 lands at 77 here, right after adjustments at 76, where
                                // the two newer blocks put the quarter totals in between.
                                amounts[77] += RoundedAmount(rounding, clientInvestment.Month1);
                                amounts[78] += RoundedAmount(rounding, clientInvestment.Month2);
                                amounts[79] += RoundedAmount(rounding, clientInvestment.Month3);
                                amounts[80] += RoundedAmount(rounding, clientInvestment.Month4);
                                amounts[81] += RoundedAmount(rounding, clientInvestment.Month5);
                                amounts[82] += RoundedAmount(rounding, clientInvestment.Month6);
                                amounts[83] += RoundedAmount(rounding, clientInvestment.Month7);
                                amounts[84] += RoundedAmount(rounding, clientInvestment.Month8);
                                amounts[85] += RoundedAmount(rounding, clientInvestment.Month9);
                                amounts[86] += RoundedAmount(rounding, clientInvestment.Month10);
                                amounts[87] += RoundedAmount(rounding, clientInvestment.Month11);
                                amounts[88] += RoundedAmount(rounding, clientInvestment.Month12);
                                amounts[89] += RoundedAmount(rounding, clientInvestment.Month13);
                                // Month budgets start at 90, thirteen slots after Month1 at 77.
                                amounts[90] += RoundedAmount(rounding, clientInvestment.Month1Budget);
                                amounts[91] += RoundedAmount(rounding, clientInvestment.Month2Budget);
                                amounts[92] += RoundedAmount(rounding, clientInvestment.Month3Budget);
                                amounts[93] += RoundedAmount(rounding, clientInvestment.Month4Budget);
                                amounts[94] += RoundedAmount(rounding, clientInvestment.Month5Budget);
                                amounts[95] += RoundedAmount(rounding, clientInvestment.Month6Budget);
                                amounts[96] += RoundedAmount(rounding, clientInvestment.Month7Budget);
                                amounts[97] += RoundedAmount(rounding, clientInvestment.Month8Budget);
                                amounts[98] += RoundedAmount(rounding, clientInvestment.Month9Budget);
                                amounts[99] += RoundedAmount(rounding, clientInvestment.Month10Budget);
                                amounts[100] += RoundedAmount(rounding, clientInvestment.Month11Budget);
                                amounts[101] += RoundedAmount(rounding, clientInvestment.Month12Budget);
                                // Slot 102 closes the two-years-back block; the next block begins
                                // at 103.
                                amounts[102] += RoundedAmount(rounding, clientInvestment.Month13Budget);
                            }
                            else if (clientInvestmentsKV.Key == taxYear - 3)
                            {
                                // Three years back repeats the 31-slot layout of the previous
                                // block, shifted by 31: balances 103-107, months 108-120, month
                                // budgets 121-133.
                                amounts[103] += RoundedAmount(rounding, clientInvestment.OpeningBalance);
                                amounts[104] += RoundedAmount(rounding, clientInvestment.Final);
                                amounts[105] += RoundedAmount(rounding, clientInvestment.Interim);
                                amounts[106] += RoundedAmount(rounding, clientInvestment.Budget);
                                amounts[107] += RoundedAmount(rounding, clientInvestment.Adjustments);
                                amounts[108] += RoundedAmount(rounding, clientInvestment.Month1);
                                amounts[109] += RoundedAmount(rounding, clientInvestment.Month2);
                                amounts[110] += RoundedAmount(rounding, clientInvestment.Month3);
                                amounts[111] += RoundedAmount(rounding, clientInvestment.Month4);
                                amounts[112] += RoundedAmount(rounding, clientInvestment.Month5);
                                amounts[113] += RoundedAmount(rounding, clientInvestment.Month6);
                                amounts[114] += RoundedAmount(rounding, clientInvestment.Month7);
                                amounts[115] += RoundedAmount(rounding, clientInvestment.Month8);
                                amounts[116] += RoundedAmount(rounding, clientInvestment.Month9);
                                amounts[117] += RoundedAmount(rounding, clientInvestment.Month10);
                                amounts[118] += RoundedAmount(rounding, clientInvestment.Month11);
                                amounts[119] += RoundedAmount(rounding, clientInvestment.Month12);
                                amounts[120] += RoundedAmount(rounding, clientInvestment.Month13);
                                amounts[121] += RoundedAmount(rounding, clientInvestment.Month1Budget);
                                amounts[122] += RoundedAmount(rounding, clientInvestment.Month2Budget);
                                amounts[123] += RoundedAmount(rounding, clientInvestment.Month3Budget);
                                amounts[124] += RoundedAmount(rounding, clientInvestment.Month4Budget);
                                amounts[125] += RoundedAmount(rounding, clientInvestment.Month5Budget);
                                amounts[126] += RoundedAmount(rounding, clientInvestment.Month6Budget);
                                amounts[127] += RoundedAmount(rounding, clientInvestment.Month7Budget);
                                amounts[128] += RoundedAmount(rounding, clientInvestment.Month8Budget);
                                amounts[129] += RoundedAmount(rounding, clientInvestment.Month9Budget);
                                amounts[130] += RoundedAmount(rounding, clientInvestment.Month10Budget);
                                amounts[131] += RoundedAmount(rounding, clientInvestment.Month11Budget);
                                amounts[132] += RoundedAmount(rounding, clientInvestment.Month12Budget);
                                // Slot 133 closes the three-years-back block; the two oldest
                                // blocks after it hold balances only.
                                amounts[133] += RoundedAmount(rounding, clientInvestment.Month13Budget);
                            }
                            else if (clientInvestmentsKV.Key == taxYear - 4)
                            {
                                // Four years back records only the five yearly balances, slots 134
                                // to 138; its monthly and budget fields are not read at all.
                                amounts[134] += RoundedAmount(rounding, clientInvestment.OpeningBalance);
                                amounts[135] += RoundedAmount(rounding, clientInvestment.Final);
                                amounts[136] += RoundedAmount(rounding, clientInvestment.Interim);
                                amounts[137] += RoundedAmount(rounding, clientInvestment.Budget);
                                amounts[138] += RoundedAmount(rounding, clientInvestment.Adjustments);
                            }
                            else if (clientInvestmentsKV.Key == taxYear - 5)
                            {
                                // Five years back, also balances only, fills slots 139 to 143.
                                // Index 143 is the last slot of the 144-slot list, so an older
                                // year has no room without enlarging the list.
                                amounts[139] += RoundedAmount(rounding, clientInvestment.OpeningBalance);
                                amounts[140] += RoundedAmount(rounding, clientInvestment.Final);
                                amounts[141] += RoundedAmount(rounding, clientInvestment.Interim);
                                amounts[142] += RoundedAmount(rounding, clientInvestment.Budget);
                                amounts[143] += RoundedAmount(rounding, clientInvestment.Adjustments);
                            }
                        }

                    }
                }   

                // amount1 serves only as a nonzero test for the whole list: it takes the largest
                // slot and, if that is zero, the smallest one.
                decimal amount1 = 0;
                // Because slots 0 and 1 are always zero, max1 is never negative: it is zero when
                // no slot is positive and otherwise the largest positive slot. Max cannot throw
                // here since the list always has 144 entries.
                decimal max1 = amounts.Max();
                // For the same reason min1 is never positive; it is below zero exactly when at
                // least one slot is negative.
                decimal min1 = amounts.Min();
                // amount1 starts at zero, so after this line it equals max1.
                amount1 += max1;

                // max1 zero means no slot is positive, so falling back to min1 leaves amount1 at
                // zero only when every slot is zero. Example: all slots zero except slot 38 at -75
                // gives max1 0 and min1 -75, so amount1 becomes -75 and the item gets an N row
                // alone.
                if (amount1 == 0)
                {
                    amount1 += min1;
                }

                // spotAmount holds the index of each year block's key slot: the Final slot, or the
                // Opening Balance slot when Final totals zero. Its sign decides which row receives
                // the rest of that block.
                int spotAmount = 0;

    //0        Links
    //1	       Name
    //2        Opening Balance 
    //3        Final
    //4        Interim
    //5        Budget
    //6        Adjustments
    //7        Quarter 1
    //8        Quarter 2
    //9        Quarter 3
    //10       Quarter 4
    //11       1st Month 
    //12       2nd Month
    //13       3rd Month 
    //14       4th Month 
    //15       5th Month 
    //16       6th Month
    //17       7th Month 
    //18       8th Month 
    //19       9th Month 
    //20       10th Month
    //21       11th Month
    //22       12th Month
    //23       13th Month
    //24       1st Budget
    //25       2nd Budget 
    //26       3rd Budget  
    //27       4th Budget  
    //28       5th Budget 
    //29       6th Budget
    //30       7th Budget 
    //31       8th Budget 
    //32       9th Budget 
    //33       10th Budget
    //34       11th Budget
    //35       12th Budget
    //36       13th Budget




                if (amount1 != decimal.Zero)
                {
                    // The P row is written whenever any slot of the item, in any year, is
                    // positive, and the N row below is checked on its own. An item with both signs
                    // therefore gets two consecutive rows, P first. If an item's only positive
                    // slot is a month whose year has a negative key slot, that month goes to the N
                    // row, yet a P row is still written.
                    if (max1 > decimal.Zero)
                    {
                        // Column 0 gets the map code with a .P suffix, prefixed with h. when
                        // holding is true; the N row uses the same form with .N, so the two rows
                        // of one item differ only in that suffix.
                        if (holding) { varDataSheetValues.SetText(iRow, 0, $"h.{item.Map}.P"); } else { varDataSheetValues.SetText(iRow, 0, $"{item.Map}.P"); }
                        // Key slot for the current-year block: Final at slot 3, or Opening Balance
                        // at slot 2 when Final is zero. For example, Final 0 and Opening -300 make
                        // slot 2 the key; since it is negative, every later slot of this block is
                        // written here as zero and in full on the N row.
                        spotAmount = 3;
                        if (amounts[spotAmount] == decimal.Zero) spotAmount = 2;
                        // Column 1 repeats the item's Details text on every row written for it.
                        varDataSheetValues.SetText(iRow, 1, item.Details);
                        // Opening, Final and Interim are judged by their own sign, not the key
                        // slot: a positive value is written, anything else becomes 0. The >= test
                        // on slot 2 gives the same cell as > would, since a zero opening writes
                        // zero either way.
                        varDataSheetValues.SetNumber(iRow, 2, amounts[2] >= decimal.Zero ? amounts[2] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 3, amounts[3] > decimal.Zero ? amounts[3] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 4, amounts[4] > decimal.Zero ? amounts[4] : decimal.Zero);
                        // From Budget onward, each column follows the key slot's sign, not its
                        // own, and the value is written with its sign unchanged. With slot 3 at
                        // 500 and slot 11 at -50, the key is slot 3, so -50 goes to column 11 of
                        // this P row and column 11 of the N row gets zero.
                        varDataSheetValues.SetNumber(iRow, 5, amounts[spotAmount] >= decimal.Zero ? amounts[5] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 6, amounts[spotAmount] >= decimal.Zero ? amounts[6] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 7, amounts[spotAmount] >= decimal.Zero ? amounts[7] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 8, amounts[spotAmount] >= decimal.Zero ? amounts[8] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 9, amounts[spotAmount] >= decimal.Zero ? amounts[9] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 10, amounts[spotAmount] >= decimal.Zero ? amounts[10] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 11, amounts[spotAmount] >= decimal.Zero ? amounts[11] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 12, amounts[spotAmount] >= decimal.Zero ? amounts[12] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 13, amounts[spotAmount] >= decimal.Zero ? amounts[13] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 14, amounts[spotAmount] >= decimal.Zero ? amounts[14] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 15, amounts[spotAmount] >= decimal.Zero ? amounts[15] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 16, amounts[spotAmount] >= decimal.Zero ? amounts[16] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 17, amounts[spotAmount] >= decimal.Zero ? amounts[17] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 18, amounts[spotAmount] >= decimal.Zero ? amounts[18] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 19, amounts[spotAmount] >= decimal.Zero ? amounts[19] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 20, amounts[spotAmount] >= decimal.Zero ? amounts[20] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 21, amounts[spotAmount] >= decimal.Zero ? amounts[21] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 22, amounts[spotAmount] >= decimal.Zero ? amounts[22] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 23, amounts[spotAmount] >= decimal.Zero ? amounts[23] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 24, amounts[spotAmount] >= decimal.Zero ? amounts[24] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 25, amounts[spotAmount] >= decimal.Zero ? amounts[25] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 26, amounts[spotAmount] >= decimal.Zero ? amounts[26] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 27, amounts[spotAmount] >= decimal.Zero ? amounts[27] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 28, amounts[spotAmount] >= decimal.Zero ? amounts[28] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 29, amounts[spotAmount] >= decimal.Zero ? amounts[29] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 30, amounts[spotAmount] >= decimal.Zero ? amounts[30] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 31, amounts[spotAmount] >= decimal.Zero ? amounts[31] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 32, amounts[spotAmount] >= decimal.Zero ? amounts[32] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 33, amounts[spotAmount] >= decimal.Zero ? amounts[33] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 34, amounts[spotAmount] >= decimal.Zero ? amounts[34] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 35, amounts[spotAmount] >= decimal.Zero ? amounts[35] : decimal.Zero);
                        // Column 36 ends the current-year block. The key slot is chosen afresh for
                        // each of the six blocks, so each year goes to the P or N row on its own.
                        varDataSheetValues.SetNumber(iRow, 36, amounts[spotAmount] >= decimal.Zero ? amounts[36] : decimal.Zero);

                        // Key slot for one year back: Final at 38, else Opening Balance at 37. The
                        // choice reuses spotAmount, so this assignment must come before columns 40
                        // to 71, which read it.
                        spotAmount = 38;
                        if (amounts[spotAmount] == decimal.Zero) spotAmount = 37;
                        // As in the first block, columns 37 to 39 are written only when that slot
                        // itself is positive.
                        varDataSheetValues.SetNumber(iRow, 37, amounts[37] > decimal.Zero ? amounts[37] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 38, amounts[38] > decimal.Zero ? amounts[38] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 39, amounts[39] > decimal.Zero ? amounts[39] : decimal.Zero);
                        // Columns 40 to 71 are written in full when the key, slot 38 or 37, is
                        // zero or positive, and as zero otherwise.
                        varDataSheetValues.SetNumber(iRow, 40, amounts[spotAmount] >= decimal.Zero ? amounts[40] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 41, amounts[spotAmount] >= decimal.Zero ? amounts[41] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 42, amounts[spotAmount] >= decimal.Zero ? amounts[42] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 43, amounts[spotAmount] >= decimal.Zero ? amounts[43] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 44, amounts[spotAmount] >= decimal.Zero ? amounts[44] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 45, amounts[spotAmount] >= decimal.Zero ? amounts[45] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 46, amounts[spotAmount] >= decimal.Zero ? amounts[46] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 47, amounts[spotAmount] >= decimal.Zero ? amounts[47] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 48, amounts[spotAmount] >= decimal.Zero ? amounts[48] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 49, amounts[spotAmount] >= decimal.Zero ? amounts[49] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 50, amounts[spotAmount] >= decimal.Zero ? amounts[50] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 51, amounts[spotAmount] >= decimal.Zero ? amounts[51] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 52, amounts[spotAmount] >= decimal.Zero ? amounts[52] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 53, amounts[spotAmount] >= decimal.Zero ? amounts[53] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 54, amounts[spotAmount] >= decimal.Zero ? amounts[54] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 55, amounts[spotAmount] >= decimal.Zero ? amounts[55] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 56, amounts[spotAmount] >= decimal.Zero ? amounts[56] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 57, amounts[spotAmount] >= decimal.Zero ? amounts[57] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 58, amounts[spotAmount] >= decimal.Zero ? amounts[58] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 59, amounts[spotAmount] >= decimal.Zero ? amounts[59] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 60, amounts[spotAmount] >= decimal.Zero ? amounts[60] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 61, amounts[spotAmount] >= decimal.Zero ? amounts[61] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 62, amounts[spotAmount] >= decimal.Zero ? amounts[62] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 63, amounts[spotAmount] >= decimal.Zero ? amounts[63] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 64, amounts[spotAmount] >= decimal.Zero ? amounts[64] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 65, amounts[spotAmount] >= decimal.Zero ? amounts[65] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 66, amounts[spotAmount] >= decimal.Zero ? amounts[66] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 67, amounts[spotAmount] >= decimal.Zero ? amounts[67] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 68, amounts[spotAmount] >= decimal.Zero ? amounts[68] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 69, amounts[spotAmount] >= decimal.Zero ? amounts[69] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 70, amounts[spotAmount] >= decimal.Zero ? amounts[70] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 71, amounts[spotAmount] >= decimal.Zero ? amounts[71] : decimal.Zero);

                        // Key slot for two years back: Final at 73, else Opening Balance at 72.
                        // This block has no quarters, so from column 77 the columns hold monthly
                        // figures rather than quarter totals.
                        spotAmount = 73;
                        if (amounts[spotAmount] == decimal.Zero) spotAmount = 72;
                        // Columns 72 to 74 keep only their own positive values.
                        varDataSheetValues.SetNumber(iRow, 72, amounts[72] > decimal.Zero ? amounts[72] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 73, amounts[73] > decimal.Zero ? amounts[73] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 74, amounts[74] > decimal.Zero ? amounts[74] : decimal.Zero);
                        // Columns 75 to 102 follow the key slot. If both Final and Opening are
                        // zero, the key is slot 72 at zero, which passes the >= test, so this
                        // year's budget, adjustments, months and month budgets go to the P row.
                        varDataSheetValues.SetNumber(iRow, 75, amounts[spotAmount] >= decimal.Zero ? amounts[75] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 76, amounts[spotAmount] >= decimal.Zero ? amounts[76] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 77, amounts[spotAmount] >= decimal.Zero ? amounts[77] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 78, amounts[spotAmount] >= decimal.Zero ? amounts[78] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 79, amounts[spotAmount] >= decimal.Zero ? amounts[79] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 80, amounts[spotAmount] >= decimal.Zero ? amounts[80] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 81, amounts[spotAmount] >= decimal.Zero ? amounts[81] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 82, amounts[spotAmount] >= decimal.Zero ? amounts[82] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 83, amounts[spotAmount] >= decimal.Zero ? amounts[83] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 84, amounts[spotAmount] >= decimal.Zero ? amounts[84] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 85, amounts[spotAmount] >= decimal.Zero ? amounts[85] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 86, amounts[spotAmount] >= decimal.Zero ? amounts[86] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 87, amounts[spotAmount] >= decimal.Zero ? amounts[87] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 88, amounts[spotAmount] >= decimal.Zero ? amounts[88] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 89, amounts[spotAmount] >= decimal.Zero ? amounts[89] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 90, amounts[spotAmount] >= decimal.Zero ? amounts[90] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 91, amounts[spotAmount] >= decimal.Zero ? amounts[91] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 92, amounts[spotAmount] >= decimal.Zero ? amounts[92] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 93, amounts[spotAmount] >= decimal.Zero ? amounts[93] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 94, amounts[spotAmount] >= decimal.Zero ? amounts[94] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 95, amounts[spotAmount] >= decimal.Zero ? amounts[95] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 96, amounts[spotAmount] >= decimal.Zero ? amounts[96] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 97, amounts[spotAmount] >= decimal.Zero ? amounts[97] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 98, amounts[spotAmount] >= decimal.Zero ? amounts[98] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 99, amounts[spotAmount] >= decimal.Zero ? amounts[99] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 100, amounts[spotAmount] >= decimal.Zero ? amounts[100] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 101, amounts[spotAmount] >= decimal.Zero ? amounts[101] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 102, amounts[spotAmount] >= decimal.Zero ? amounts[102] : decimal.Zero);

                        // Key slot for three years back: Final at 104, else Opening Balance at
                        // 103.
                        spotAmount = 104;
                        if (amounts[spotAmount] == decimal.Zero) spotAmount = 103;
                        // Columns 103 to 105 follow their own sign only.
                        varDataSheetValues.SetNumber(iRow, 103, amounts[103] > decimal.Zero ? amounts[103] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 104, amounts[104] > decimal.Zero ? amounts[104] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 105, amounts[105] > decimal.Zero ? amounts[105] : decimal.Zero);
                        // Columns 106 to 133 carry budget, adjustments, thirteen months and
                        // thirteen month budgets under the key slot's sign.
                        varDataSheetValues.SetNumber(iRow, 106, amounts[spotAmount] >= decimal.Zero ? amounts[106] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 107, amounts[spotAmount] >= decimal.Zero ? amounts[107] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 108, amounts[spotAmount] >= decimal.Zero ? amounts[108] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 109, amounts[spotAmount] >= decimal.Zero ? amounts[109] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 110, amounts[spotAmount] >= decimal.Zero ? amounts[110] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 111, amounts[spotAmount] >= decimal.Zero ? amounts[111] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 112, amounts[spotAmount] >= decimal.Zero ? amounts[112] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 113, amounts[spotAmount] >= decimal.Zero ? amounts[113] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 114, amounts[spotAmount] >= decimal.Zero ? amounts[114] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 115, amounts[spotAmount] >= decimal.Zero ? amounts[115] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 116, amounts[spotAmount] >= decimal.Zero ? amounts[116] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 117, amounts[spotAmount] >= decimal.Zero ? amounts[117] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 118, amounts[spotAmount] >= decimal.Zero ? amounts[118] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 119, amounts[spotAmount] >= decimal.Zero ? amounts[119] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 120, amounts[spotAmount] >= decimal.Zero ? amounts[120] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 121, amounts[spotAmount] >= decimal.Zero ? amounts[121] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 122, amounts[spotAmount] >= decimal.Zero ? amounts[122] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 123, amounts[spotAmount] >= decimal.Zero ? amounts[123] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 124, amounts[spotAmount] >= decimal.Zero ? amounts[124] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 125, amounts[spotAmount] >= decimal.Zero ? amounts[125] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 126, amounts[spotAmount] >= decimal.Zero ? amounts[126] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 127, amounts[spotAmount] >= decimal.Zero ? amounts[127] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 128, amounts[spotAmount] >= decimal.Zero ? amounts[128] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 129, amounts[spotAmount] >= decimal.Zero ? amounts[129] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 130, amounts[spotAmount] >= decimal.Zero ? amounts[130] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 131, amounts[spotAmount] >= decimal.Zero ? amounts[131] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 132, amounts[spotAmount] >= decimal.Zero ? amounts[132] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 133, amounts[spotAmount] >= decimal.Zero ? amounts[133] : decimal.Zero);

                        // Key slot for four years back: Final at 135, else Opening Balance at 134.
                        // Only Budget and Adjustments, columns 137 and 138, depend on it, since
                        // this year has no monthly slots.
                        spotAmount = 135;
                        if (amounts[spotAmount] == decimal.Zero) spotAmount = 134;
                        // Columns 134 to 136 keep only positive values of their own.
                        varDataSheetValues.SetNumber(iRow, 134, amounts[134] > decimal.Zero ? amounts[134] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 135, amounts[135] > decimal.Zero ? amounts[135] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 136, amounts[136] > decimal.Zero ? amounts[136] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 137, amounts[spotAmount] >= decimal.Zero ? amounts[137] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 138, amounts[spotAmount] >= decimal.Zero ? amounts[138] : decimal.Zero);

                        // Key slot for five years back: Final at 140, else Opening Balance at 139,
                        // governing columns 142 and 143.
                        spotAmount = 140;
                        if (amounts[spotAmount] == decimal.Zero) spotAmount = 139;
                        varDataSheetValues.SetNumber(iRow, 139, amounts[139] > decimal.Zero ? amounts[139] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 140, amounts[140] > decimal.Zero ? amounts[140] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 141, amounts[141] > decimal.Zero ? amounts[141] : decimal.Zero);
                        // Column 143 is the last one written, so each row spans columns 0 to 143.
                        varDataSheetValues.SetNumber(iRow, 142, amounts[spotAmount] >= decimal.Zero ? amounts[142] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 143, amounts[spotAmount] >= decimal.Zero ? amounts[143] : decimal.Zero);
                        // Moves the cursor past the P row, so an N row for the same item goes on
                        // the next row rather than over it.
                        iRow++;

                    }
                    // Not an else: this test runs whether or not the P row was written. min1 is
                    // below zero only when some slot is negative, so an item with only positive
                    // and zero slots gets no N row.
                    if (min1 < decimal.Zero)
                    {
                        // Same label as the P row, but with the suffix .N.
                        if (holding) { varDataSheetValues.SetText(iRow, 0, $"h.{item.Map}.N"); } else { varDataSheetValues.SetText(iRow, 0, $"{item.Map}.N"); }
                        // The key slot is chosen by the same rule as on the P row. So for each
                        // year, the later columns carry their values on at most one of the two
                        // rows: P when the key is zero or positive, N when it is negative.
                        spotAmount = 3;
                        if (amounts[spotAmount] == decimal.Zero) spotAmount = 2;
                        varDataSheetValues.SetText(iRow, 1, item.Details);
                        // Columns 2 to 4 now keep only negative values, so Opening, Final and
                        // Interim each appear on the P row or the N row by their own sign, and as
                        // zero on both when zero.
                        varDataSheetValues.SetNumber(iRow, 2, amounts[2] < decimal.Zero ? amounts[2] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 3, amounts[3] < decimal.Zero ? amounts[3] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 4, amounts[4] < decimal.Zero ? amounts[4] : decimal.Zero);
                        // The strict < means a zero key slot keeps the later columns off the N
                        // row; here they are written as zero. With slot 3 at -20 and slot 5 at 80,
                        // the key is negative, so 80 is written to column 5 of this N row even
                        // though it is positive.
                        varDataSheetValues.SetNumber(iRow, 5, amounts[spotAmount] < decimal.Zero ? amounts[5] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 6, amounts[spotAmount] < decimal.Zero ? amounts[6] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 7, amounts[spotAmount] < decimal.Zero ? amounts[7] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 8, amounts[spotAmount] < decimal.Zero ? amounts[8] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 9, amounts[spotAmount] < decimal.Zero ? amounts[9] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 10, amounts[spotAmount] < decimal.Zero ? amounts[10] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 11, amounts[spotAmount] < decimal.Zero ? amounts[11] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 12, amounts[spotAmount] < decimal.Zero ? amounts[12] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 13, amounts[spotAmount] < decimal.Zero ? amounts[13] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 14, amounts[spotAmount] < decimal.Zero ? amounts[14] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 15, amounts[spotAmount] < decimal.Zero ? amounts[15] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 16, amounts[spotAmount] < decimal.Zero ? amounts[16] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 17, amounts[spotAmount] < decimal.Zero ? amounts[17] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 18, amounts[spotAmount] < decimal.Zero ? amounts[18] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 19, amounts[spotAmount] < decimal.Zero ? amounts[19] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 20, amounts[spotAmount] < decimal.Zero ? amounts[20] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 21, amounts[spotAmount] < decimal.Zero ? amounts[21] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 22, amounts[spotAmount] < decimal.Zero ? amounts[22] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 23, amounts[spotAmount] < decimal.Zero ? amounts[23] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 24, amounts[spotAmount] < decimal.Zero ? amounts[24] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 25, amounts[spotAmount] < decimal.Zero ? amounts[25] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 26, amounts[spotAmount] < decimal.Zero ? amounts[26] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 27, amounts[spotAmount] < decimal.Zero ? amounts[27] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 28, amounts[spotAmount] < decimal.Zero ? amounts[28] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 29, amounts[spotAmount] < decimal.Zero ? amounts[29] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 30, amounts[spotAmount] < decimal.Zero ? amounts[30] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 31, amounts[spotAmount] < decimal.Zero ? amounts[31] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 32, amounts[spotAmount] < decimal.Zero ? amounts[32] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 33, amounts[spotAmount] < decimal.Zero ? amounts[33] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 34, amounts[spotAmount] < decimal.Zero ? amounts[34] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 35, amounts[spotAmount] < decimal.Zero ? amounts[35] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 36, amounts[spotAmount] < decimal.Zero ? amounts[36] : decimal.Zero);

                        // Key slot for one year back, recomputed from slots 38 and 37 as on the P
                        // row.
                        spotAmount = 38;
                        if (amounts[spotAmount] == decimal.Zero) spotAmount = 37;
                        // Own-sign test for columns 37 to 39, keeping only negatives.
                        varDataSheetValues.SetNumber(iRow, 37, amounts[37] < decimal.Zero ? amounts[37] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 38, amounts[38] < decimal.Zero ? amounts[38] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 39, amounts[39] < decimal.Zero ? amounts[39] : decimal.Zero);
                        // Columns 40 to 71 carry values here only when the chosen key slot is
                        // negative.
                        varDataSheetValues.SetNumber(iRow, 40, amounts[spotAmount] < decimal.Zero ? amounts[40] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 41, amounts[spotAmount] < decimal.Zero ? amounts[41] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 42, amounts[spotAmount] < decimal.Zero ? amounts[42] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 43, amounts[spotAmount] < decimal.Zero ? amounts[43] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 44, amounts[spotAmount] < decimal.Zero ? amounts[44] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 45, amounts[spotAmount] < decimal.Zero ? amounts[45] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 46, amounts[spotAmount] < decimal.Zero ? amounts[46] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 47, amounts[spotAmount] < decimal.Zero ? amounts[47] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 48, amounts[spotAmount] < decimal.Zero ? amounts[48] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 49, amounts[spotAmount] < decimal.Zero ? amounts[49] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 50, amounts[spotAmount] < decimal.Zero ? amounts[50] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 51, amounts[spotAmount] < decimal.Zero ? amounts[51] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 52, amounts[spotAmount] < decimal.Zero ? amounts[52] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 53, amounts[spotAmount] < decimal.Zero ? amounts[53] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 54, amounts[spotAmount] < decimal.Zero ? amounts[54] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 55, amounts[spotAmount] < decimal.Zero ? amounts[55] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 56, amounts[spotAmount] < decimal.Zero ? amounts[56] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 57, amounts[spotAmount] < decimal.Zero ? amounts[57] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 58, amounts[spotAmount] < decimal.Zero ? amounts[58] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 59, amounts[spotAmount] < decimal.Zero ? amounts[59] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 60, amounts[spotAmount] < decimal.Zero ? amounts[60] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 61, amounts[spotAmount] < decimal.Zero ? amounts[61] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 62, amounts[spotAmount] < decimal.Zero ? amounts[62] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 63, amounts[spotAmount] < decimal.Zero ? amounts[63] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 64, amounts[spotAmount] < decimal.Zero ? amounts[64] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 65, amounts[spotAmount] < decimal.Zero ? amounts[65] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 66, amounts[spotAmount] < decimal.Zero ? amounts[66] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 67, amounts[spotAmount] < decimal.Zero ? amounts[67] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 68, amounts[spotAmount] < decimal.Zero ? amounts[68] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 69, amounts[spotAmount] < decimal.Zero ? amounts[69] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 70, amounts[spotAmount] < decimal.Zero ? amounts[70] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 71, amounts[spotAmount] < decimal.Zero ? amounts[71] : decimal.Zero);

                        // Key for two years back: slot 73, else 72.
                        spotAmount = 73;
                        if (amounts[spotAmount] == decimal.Zero) spotAmount = 72;
                        // Columns 72 to 74 keep only negatives.
                        varDataSheetValues.SetNumber(iRow, 72, amounts[72] < decimal.Zero ? amounts[72] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 73, amounts[73] < decimal.Zero ? amounts[73] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 74, amounts[74] < decimal.Zero ? amounts[74] : decimal.Zero);
                        // Columns 75 to 102 (budget, adjustments, months and month budgets,
                        // without quarters) follow a negative key.
                        varDataSheetValues.SetNumber(iRow, 75, amounts[spotAmount] < decimal.Zero ? amounts[75] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 76, amounts[spotAmount] < decimal.Zero ? amounts[76] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 77, amounts[spotAmount] < decimal.Zero ? amounts[77] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 78, amounts[spotAmount] < decimal.Zero ? amounts[78] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 79, amounts[spotAmount] < decimal.Zero ? amounts[79] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 80, amounts[spotAmount] < decimal.Zero ? amounts[80] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 81, amounts[spotAmount] < decimal.Zero ? amounts[81] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 82, amounts[spotAmount] < decimal.Zero ? amounts[82] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 83, amounts[spotAmount] < decimal.Zero ? amounts[83] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 84, amounts[spotAmount] < decimal.Zero ? amounts[84] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 85, amounts[spotAmount] < decimal.Zero ? amounts[85] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 86, amounts[spotAmount] < decimal.Zero ? amounts[86] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 87, amounts[spotAmount] < decimal.Zero ? amounts[87] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 88, amounts[spotAmount] < decimal.Zero ? amounts[88] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 89, amounts[spotAmount] < decimal.Zero ? amounts[89] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 90, amounts[spotAmount] < decimal.Zero ? amounts[90] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 91, amounts[spotAmount] < decimal.Zero ? amounts[91] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 92, amounts[spotAmount] < decimal.Zero ? amounts[92] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 93, amounts[spotAmount] < decimal.Zero ? amounts[93] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 94, amounts[spotAmount] < decimal.Zero ? amounts[94] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 95, amounts[spotAmount] < decimal.Zero ? amounts[95] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 96, amounts[spotAmount] < decimal.Zero ? amounts[96] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 97, amounts[spotAmount] < decimal.Zero ? amounts[97] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 98, amounts[spotAmount] < decimal.Zero ? amounts[98] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 99, amounts[spotAmount] < decimal.Zero ? amounts[99] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 100, amounts[spotAmount] < decimal.Zero ? amounts[100] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 101, amounts[spotAmount] < decimal.Zero ? amounts[101] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 102, amounts[spotAmount] < decimal.Zero ? amounts[102] : decimal.Zero);

                        // Key for three years back: slot 104, else 103.
                        spotAmount = 104;
                        if (amounts[spotAmount] == decimal.Zero) spotAmount = 103;
                        varDataSheetValues.SetNumber(iRow, 103, amounts[103] < decimal.Zero ? amounts[103] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 104, amounts[104] < decimal.Zero ? amounts[104] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 105, amounts[105] < decimal.Zero ? amounts[105] : decimal.Zero);
                        // Columns 106 to 133 follow a negative key for this year.
                        varDataSheetValues.SetNumber(iRow, 106, amounts[spotAmount] < decimal.Zero ? amounts[106] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 107, amounts[spotAmount] < decimal.Zero ? amounts[107] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 108, amounts[spotAmount] < decimal.Zero ? amounts[108] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 109, amounts[spotAmount] < decimal.Zero ? amounts[109] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 110, amounts[spotAmount] < decimal.Zero ? amounts[110] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 111, amounts[spotAmount] < decimal.Zero ? amounts[111] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 112, amounts[spotAmount] < decimal.Zero ? amounts[112] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 113, amounts[spotAmount] < decimal.Zero ? amounts[113] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 114, amounts[spotAmount] < decimal.Zero ? amounts[114] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 115, amounts[spotAmount] < decimal.Zero ? amounts[115] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 116, amounts[spotAmount] < decimal.Zero ? amounts[116] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 117, amounts[spotAmount] < decimal.Zero ? amounts[117] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 118, amounts[spotAmount] < decimal.Zero ? amounts[118] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 119, amounts[spotAmount] < decimal.Zero ? amounts[119] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 120, amounts[spotAmount] < decimal.Zero ? amounts[120] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 121, amounts[spotAmount] < decimal.Zero ? amounts[121] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 122, amounts[spotAmount] < decimal.Zero ? amounts[122] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 123, amounts[spotAmount] < decimal.Zero ? amounts[123] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 124, amounts[spotAmount] < decimal.Zero ? amounts[124] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 125, amounts[spotAmount] < decimal.Zero ? amounts[125] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 126, amounts[spotAmount] < decimal.Zero ? amounts[126] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 127, amounts[spotAmount] < decimal.Zero ? amounts[127] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 128, amounts[spotAmount] < decimal.Zero ? amounts[128] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 129, amounts[spotAmount] < decimal.Zero ? amounts[129] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 130, amounts[spotAmount] < decimal.Zero ? amounts[130] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 131, amounts[spotAmount] < decimal.Zero ? amounts[131] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 132, amounts[spotAmount] < decimal.Zero ? amounts[132] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 133, amounts[spotAmount] < decimal.Zero ? amounts[133] : decimal.Zero);

                        // Key for four years back: slot 135, else 134; only columns 137 and 138
                        // depend on it.
                        spotAmount = 135;
                        if (amounts[spotAmount] == decimal.Zero) spotAmount = 134;
                        // Columns 134 to 136 keep only negative values.
                        varDataSheetValues.SetNumber(iRow, 134, amounts[134] < decimal.Zero ? amounts[134] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 135, amounts[135] < decimal.Zero ? amounts[135] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 136, amounts[136] < decimal.Zero ? amounts[136] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 137, amounts[spotAmount] < decimal.Zero ? amounts[137] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 138, amounts[spotAmount] < decimal.Zero ? amounts[138] : decimal.Zero);

                        // Key for five years back: slot 140, else 139, for columns 142 and 143.
                        spotAmount = 140;
                        if (amounts[spotAmount] == decimal.Zero) spotAmount = 139;
                        varDataSheetValues.SetNumber(iRow, 139, amounts[139] < decimal.Zero ? amounts[139] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 140, amounts[140] < decimal.Zero ? amounts[140] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 141, amounts[141] < decimal.Zero ? amounts[141] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 142, amounts[spotAmount] < decimal.Zero ? amounts[142] : decimal.Zero);
                        varDataSheetValues.SetNumber(iRow, 143, amounts[spotAmount] < decimal.Zero ? amounts[143] : decimal.Zero);
                        // Advances past the N row. After the last item, iRow is one past the final
                        // row written, or unchanged if no item had a nonzero slot.
                        iRow++;
                    }
                }
            }
        }
    }
}
