/*
 * Copies one financial-data record into one row of a SpreadsheetGear IValues grid, putting each
 * field at a fixed zero-based column, so the column layout is the contract between this code and
 * whatever reads the sheet. Text fields go in with SetText. Every amount passes through
 * RoundedAmount with the caller's rounding argument before SetNumber, while sequence values are
 * written as they are. A singleYear flag decides whether the prior-year column groups get the
 * record's prior-period figures or a plain 0. No column is written twice in one call, and columns
 * 23–40, 48–75 and 86–88 are never touched, so their existing contents stay.
 */
using System;
using System.Data.SqlClient;
using DormeVik.Extensions;
using SpreadsheetGear;
using SpreadsheetGear.Advanced.Cells;
using DranoVex.Structures;


namespace DormeVik.ToolClasses
{
    public partial class SpreadTools
    {
        /// <summary>
        /// Fills row iRow of findataValues from finDataClass. The caller picks the row index, so
        /// loading several records means one call per record with distinct rows, because a repeated
        /// index overwrites the earlier record's cells. rounding is only passed on to RoundedAmount
        /// and is never inspected here. When singleYear is true, the prior-year groups (columns
        /// 13–22, 42–46, 76–85 and 120–197) are set to 0 rather than skipped, so any values already
        /// in those cells are replaced.
        /// </summary>
        private static void LoadFinDataRow(int iRow, IValues findataValues, FinDataClass finDataClass, string rounding, bool singleYear)
        {
            // Columns 0 and 2–5 hold the identifying text fields Client, AccountNumber, Name, Type
            // and Link. Column 1 is the only numeric cell in this leading block.
            findataValues.SetText(iRow, 0, finDataClass.Client);
            // WTBSeq is stored as a number, not text, and unlike the amounts further on it does
            // not go through RoundedAmount.
            findataValues.SetNumber(iRow, 1, finDataClass.WTBSeq);
            findataValues.SetText(iRow, 2, finDataClass.AccountNumber);
            findataValues.SetText(iRow, 3, finDataClass.Name);
            findataValues.SetText(iRow, 4, finDataClass.Type);
            findataValues.SetText(iRow, 5, finDataClass.Link);
            // Current-year amounts occupy columns 6, 8, 9, 11 and 12, each rounded with the same
            // rounding argument. The reference texts at 7 and 10 sit directly after Opening (6)
            // and Adjustments (9).
            findataValues.SetNumber(iRow, 6, RoundedAmount(rounding, finDataClass.Opening));
            findataValues.SetText(iRow, 7, finDataClass.OpeningReference);
            findataValues.SetNumber(iRow, 8, RoundedAmount(rounding, finDataClass.Transactions));
            findataValues.SetNumber(iRow, 9, RoundedAmount(rounding, finDataClass.Adjustments));
            findataValues.SetText(iRow, 10, finDataClass.AdjustmentsReference);
            findataValues.SetNumber(iRow, 11, RoundedAmount(rounding, finDataClass.Final));
            // Budget at 12 is the last current-year column before the prior-year pairs begin at
            // 13, and it is written in both singleYear modes.
            findataValues.SetNumber(iRow, 12, RoundedAmount(rounding, finDataClass.Budget));
            // The branch only changes what goes into the prior-year columns. Both arms write
            // exactly the same set of column indexes, so the row has the same shape either way. A
            // prior-year column added to one arm must also be added to the other to keep that
            // true.
            if (!singleYear)
            {
                // Prior years 1–5 are interleaved as actual/budget pairs. Prior n lands at 13 +
                // 2(n−1) and its budget one column to the right. For example, Prior3 goes to 13 +
                // 4 = 17 and Prior3Budget to 18, and Prior5Budget ends the block at 22.
                findataValues.SetNumber(iRow, 13, RoundedAmount(rounding, finDataClass.Prior1));
                findataValues.SetNumber(iRow, 14, RoundedAmount(rounding, finDataClass.Prior1Budget));
                findataValues.SetNumber(iRow, 15, RoundedAmount(rounding, finDataClass.Prior2));
                findataValues.SetNumber(iRow, 16, RoundedAmount(rounding, finDataClass.Prior2Budget));
                findataValues.SetNumber(iRow, 17, RoundedAmount(rounding, finDataClass.Prior3));
                findataValues.SetNumber(iRow, 18, RoundedAmount(rounding, finDataClass.Prior3Budget));
                findataValues.SetNumber(iRow, 19, RoundedAmount(rounding, finDataClass.Prior4));
                findataValues.SetNumber(iRow, 20, RoundedAmount(rounding, finDataClass.Prior4Budget));
                findataValues.SetNumber(iRow, 21, RoundedAmount(rounding, finDataClass.Prior5));
                findataValues.SetNumber(iRow, 22, RoundedAmount(rounding, finDataClass.Prior5Budget));
                // Prior interim figures follow the current Interim, which is written after the
                // branch at column 41. Prior n Interim goes to 41 + n, so Prior1Interim is 42 and
                // Prior5Interim is 46.
                findataValues.SetNumber(iRow, 42, RoundedAmount(rounding, finDataClass.Prior1Interim));
                findataValues.SetNumber(iRow, 43, RoundedAmount(rounding, finDataClass.Prior2Interim));
                findataValues.SetNumber(iRow, 44, RoundedAmount(rounding, finDataClass.Prior3Interim));
                findataValues.SetNumber(iRow, 45, RoundedAmount(rounding, finDataClass.Prior4Interim));
                findataValues.SetNumber(iRow, 46, RoundedAmount(rounding, finDataClass.Prior5Interim));
                // Prior n Opening goes to 75 + n, so Prior1Opening is 76 and Prior5Opening is 80.
                // Column 47 is filled after the branch with CLink, and 48–75 are not written by
                // this method at all.
                findataValues.SetNumber(iRow, 76, RoundedAmount(rounding, finDataClass.Prior1Opening));
                findataValues.SetNumber(iRow, 77, RoundedAmount(rounding, finDataClass.Prior2Opening));
                findataValues.SetNumber(iRow, 78, RoundedAmount(rounding, finDataClass.Prior3Opening));
                findataValues.SetNumber(iRow, 79, RoundedAmount(rounding, finDataClass.Prior4Opening));
                findataValues.SetNumber(iRow, 80, RoundedAmount(rounding, finDataClass.Prior5Opening));
                // Prior adjustments use 80 + n, from Prior1Adjustments at 81 to Prior5Adjustments
                // at 85; Prior4Adjustments, for instance, is 84. Unlike the current-year Opening
                // and Adjustments, these have no reference text columns here.
                findataValues.SetNumber(iRow, 81, RoundedAmount(rounding, finDataClass.Prior1Adjustments));
                findataValues.SetNumber(iRow, 82, RoundedAmount(rounding, finDataClass.Prior2Adjustments));
                findataValues.SetNumber(iRow, 83, RoundedAmount(rounding, finDataClass.Prior3Adjustments));
                findataValues.SetNumber(iRow, 84, RoundedAmount(rounding, finDataClass.Prior4Adjustments));
                findataValues.SetNumber(iRow, 85, RoundedAmount(rounding, finDataClass.Prior5Adjustments));
                // Prior-year monthly figures form blocks of 26 columns starting at 120: 13 actual
                // months followed by 13 month budgets. For prior year k and month m, the actual
                // lands at 120 + 26(k−1) + (m−1) and the budget 13 columns later. So Prior3Month5
                // is 120 + 52 + 4 = 176 and Prior3Month5Budget is 189. Only prior years 1–3 have
                // monthly columns; years 4 and 5 stop at the yearly, interim, opening and
                // adjustment groups.
                findataValues.SetNumber(iRow, 120, RoundedAmount(rounding, finDataClass.PriorMonth1));
                findataValues.SetNumber(iRow, 121, RoundedAmount(rounding, finDataClass.PriorMonth2));
                findataValues.SetNumber(iRow, 122, RoundedAmount(rounding, finDataClass.PriorMonth3));
                findataValues.SetNumber(iRow, 123, RoundedAmount(rounding, finDataClass.PriorMonth4));
                findataValues.SetNumber(iRow, 124, RoundedAmount(rounding, finDataClass.PriorMonth5));
                findataValues.SetNumber(iRow, 125, RoundedAmount(rounding, finDataClass.PriorMonth6));
                findataValues.SetNumber(iRow, 126, RoundedAmount(rounding, finDataClass.PriorMonth7));
                findataValues.SetNumber(iRow, 127, RoundedAmount(rounding, finDataClass.PriorMonth8));
                findataValues.SetNumber(iRow, 128, RoundedAmount(rounding, finDataClass.PriorMonth9));
                findataValues.SetNumber(iRow, 129, RoundedAmount(rounding, finDataClass.PriorMonth10));
                findataValues.SetNumber(iRow, 130, RoundedAmount(rounding, finDataClass.PriorMonth11));
                findataValues.SetNumber(iRow, 131, RoundedAmount(rounding, finDataClass.PriorMonth12));
                findataValues.SetNumber(iRow, 132, RoundedAmount(rounding, finDataClass.PriorMonth13));
                // PriorMonth1Budget starts the budget half of the first block at 133 (120 + 13),
                // which runs to PriorMonth13Budget at 145.
                findataValues.SetNumber(iRow, 133, RoundedAmount(rounding, finDataClass.PriorMonth1Budget));
                findataValues.SetNumber(iRow, 134, RoundedAmount(rounding, finDataClass.PriorMonth2Budget));
                findataValues.SetNumber(iRow, 135, RoundedAmount(rounding, finDataClass.PriorMonth3Budget));
                findataValues.SetNumber(iRow, 136, RoundedAmount(rounding, finDataClass.PriorMonth4Budget));
                findataValues.SetNumber(iRow, 137, RoundedAmount(rounding, finDataClass.PriorMonth5Budget));
                findataValues.SetNumber(iRow, 138, RoundedAmount(rounding, finDataClass.PriorMonth6Budget));
                findataValues.SetNumber(iRow, 139, RoundedAmount(rounding, finDataClass.PriorMonth7Budget));
                findataValues.SetNumber(iRow, 140, RoundedAmount(rounding, finDataClass.PriorMonth8Budget));
                findataValues.SetNumber(iRow, 141, RoundedAmount(rounding, finDataClass.PriorMonth9Budget));
                findataValues.SetNumber(iRow, 142, RoundedAmount(rounding, finDataClass.PriorMonth10Budget));
                findataValues.SetNumber(iRow, 143, RoundedAmount(rounding, finDataClass.PriorMonth11Budget));
                findataValues.SetNumber(iRow, 144, RoundedAmount(rounding, finDataClass.PriorMonth12Budget));
                findataValues.SetNumber(iRow, 145, RoundedAmount(rounding, finDataClass.PriorMonth13Budget));
                // The second prior year's block begins at 146 (120 + 26), with months at 146–158
                // and budgets at 159–171.
                findataValues.SetNumber(iRow, 146, RoundedAmount(rounding, finDataClass.Prior2Month1));
                findataValues.SetNumber(iRow, 147, RoundedAmount(rounding, finDataClass.Prior2Month2));
                findataValues.SetNumber(iRow, 148, RoundedAmount(rounding, finDataClass.Prior2Month3));
                findataValues.SetNumber(iRow, 149, RoundedAmount(rounding, finDataClass.Prior2Month4));
                findataValues.SetNumber(iRow, 150, RoundedAmount(rounding, finDataClass.Prior2Month5));
                findataValues.SetNumber(iRow, 151, RoundedAmount(rounding, finDataClass.Prior2Month6));
                findataValues.SetNumber(iRow, 152, RoundedAmount(rounding, finDataClass.Prior2Month7));
                findataValues.SetNumber(iRow, 153, RoundedAmount(rounding, finDataClass.Prior2Month8));
                findataValues.SetNumber(iRow, 154, RoundedAmount(rounding, finDataClass.Prior2Month9));
                findataValues.SetNumber(iRow, 155, RoundedAmount(rounding, finDataClass.Prior2Month10));
                findataValues.SetNumber(iRow, 156, RoundedAmount(rounding, finDataClass.Prior2Month11));
                findataValues.SetNumber(iRow, 157, RoundedAmount(rounding, finDataClass.Prior2Month12));
                findataValues.SetNumber(iRow, 158, RoundedAmount(rounding, finDataClass.Prior2Month13));
                findataValues.SetNumber(iRow, 159, RoundedAmount(rounding, finDataClass.Prior2Month1Budget));
                findataValues.SetNumber(iRow, 160, RoundedAmount(rounding, finDataClass.Prior2Month2Budget));
                findataValues.SetNumber(iRow, 161, RoundedAmount(rounding, finDataClass.Prior2Month3Budget));
                findataValues.SetNumber(iRow, 162, RoundedAmount(rounding, finDataClass.Prior2Month4Budget));
                findataValues.SetNumber(iRow, 163, RoundedAmount(rounding, finDataClass.Prior2Month5Budget));
                findataValues.SetNumber(iRow, 164, RoundedAmount(rounding, finDataClass.Prior2Month6Budget));
                findataValues.SetNumber(iRow, 165, RoundedAmount(rounding, finDataClass.Prior2Month7Budget));
                findataValues.SetNumber(iRow, 166, RoundedAmount(rounding, finDataClass.Prior2Month8Budget));
                findataValues.SetNumber(iRow, 167, RoundedAmount(rounding, finDataClass.Prior2Month9Budget));
                findataValues.SetNumber(iRow, 168, RoundedAmount(rounding, finDataClass.Prior2Month10Budget));
                findataValues.SetNumber(iRow, 169, RoundedAmount(rounding, finDataClass.Prior2Month11Budget));
                findataValues.SetNumber(iRow, 170, RoundedAmount(rounding, finDataClass.Prior2Month12Budget));
                findataValues.SetNumber(iRow, 171, RoundedAmount(rounding, finDataClass.Prior2Month13Budget));
                // The third block, at 172 (120 + 52), is the last one. Its budget half ends at
                // 197, directly before the quarter columns that start at 198.
                findataValues.SetNumber(iRow, 172, RoundedAmount(rounding, finDataClass.Prior3Month1));
                findataValues.SetNumber(iRow, 173, RoundedAmount(rounding, finDataClass.Prior3Month2));
                findataValues.SetNumber(iRow, 174, RoundedAmount(rounding, finDataClass.Prior3Month3));
                findataValues.SetNumber(iRow, 175, RoundedAmount(rounding, finDataClass.Prior3Month4));
                findataValues.SetNumber(iRow, 176, RoundedAmount(rounding, finDataClass.Prior3Month5));
                findataValues.SetNumber(iRow, 177, RoundedAmount(rounding, finDataClass.Prior3Month6));
                findataValues.SetNumber(iRow, 178, RoundedAmount(rounding, finDataClass.Prior3Month7));
                findataValues.SetNumber(iRow, 179, RoundedAmount(rounding, finDataClass.Prior3Month8));
                findataValues.SetNumber(iRow, 180, RoundedAmount(rounding, finDataClass.Prior3Month9));
                findataValues.SetNumber(iRow, 181, RoundedAmount(rounding, finDataClass.Prior3Month10));
                findataValues.SetNumber(iRow, 182, RoundedAmount(rounding, finDataClass.Prior3Month11));
                findataValues.SetNumber(iRow, 183, RoundedAmount(rounding, finDataClass.Prior3Month12));
                findataValues.SetNumber(iRow, 184, RoundedAmount(rounding, finDataClass.Prior3Month13));
                findataValues.SetNumber(iRow, 185, RoundedAmount(rounding, finDataClass.Prior3Month1Budget));
                findataValues.SetNumber(iRow, 186, RoundedAmount(rounding, finDataClass.Prior3Month2Budget));
                findataValues.SetNumber(iRow, 187, RoundedAmount(rounding, finDataClass.Prior3Month3Budget));
                findataValues.SetNumber(iRow, 188, RoundedAmount(rounding, finDataClass.Prior3Month4Budget));
                findataValues.SetNumber(iRow, 189, RoundedAmount(rounding, finDataClass.Prior3Month5Budget));
                findataValues.SetNumber(iRow, 190, RoundedAmount(rounding, finDataClass.Prior3Month6Budget));
                findataValues.SetNumber(iRow, 191, RoundedAmount(rounding, finDataClass.Prior3Month7Budget));
                findataValues.SetNumber(iRow, 192, RoundedAmount(rounding, finDataClass.Prior3Month8Budget));
                findataValues.SetNumber(iRow, 193, RoundedAmount(rounding, finDataClass.Prior3Month9Budget));
                findataValues.SetNumber(iRow, 194, RoundedAmount(rounding, finDataClass.Prior3Month10Budget));
                findataValues.SetNumber(iRow, 195, RoundedAmount(rounding, finDataClass.Prior3Month11Budget));
                findataValues.SetNumber(iRow, 196, RoundedAmount(rounding, finDataClass.Prior3Month12Budget));
                findataValues.SetNumber(iRow, 197, RoundedAmount(rounding, finDataClass.Prior3Month13Budget));
            }
            else
            {
                // Single-year mode writes literal zeros without going through RoundedAmount. The
                // list mirrors the other arm column for column, starting here with the pairs at
                // 13–22.
                findataValues.SetNumber(iRow, 13, 0);
                findataValues.SetNumber(iRow, 14, 0);
                findataValues.SetNumber(iRow, 15, 0);
                findataValues.SetNumber(iRow, 16, 0);
                findataValues.SetNumber(iRow, 17, 0);
                findataValues.SetNumber(iRow, 18, 0);
                findataValues.SetNumber(iRow, 19, 0);
                findataValues.SetNumber(iRow, 20, 0);
                findataValues.SetNumber(iRow, 21, 0);
                findataValues.SetNumber(iRow, 22, 0);
                // Zeros for the prior interim columns 42–46, matching the Prior1Interim to
                // Prior5Interim writes in the other arm.
                findataValues.SetNumber(iRow, 42, 0);
                findataValues.SetNumber(iRow, 43, 0);
                findataValues.SetNumber(iRow, 44, 0);
                findataValues.SetNumber(iRow, 45, 0);
                findataValues.SetNumber(iRow, 46, 0);
                // Zeros for prior openings at 76–80, followed by prior adjustments at 81–85.
                findataValues.SetNumber(iRow, 76, 0);
                findataValues.SetNumber(iRow, 77, 0);
                findataValues.SetNumber(iRow, 78, 0);
                findataValues.SetNumber(iRow, 79, 0);
                findataValues.SetNumber(iRow, 80, 0);
                findataValues.SetNumber(iRow, 81, 0);
                findataValues.SetNumber(iRow, 82, 0);
                findataValues.SetNumber(iRow, 83, 0);
                findataValues.SetNumber(iRow, 84, 0);
                findataValues.SetNumber(iRow, 85, 0);
                // Zeros for all three monthly blocks, contiguous from 120 through 197: 78 cells,
                // that is 3 years × 26 columns.
                findataValues.SetNumber(iRow, 120, 0);
                findataValues.SetNumber(iRow, 121, 0);
                findataValues.SetNumber(iRow, 122, 0);
                findataValues.SetNumber(iRow, 123, 0);
                findataValues.SetNumber(iRow, 124, 0);
                findataValues.SetNumber(iRow, 125, 0);
                findataValues.SetNumber(iRow, 126, 0);
                findataValues.SetNumber(iRow, 127, 0);
                findataValues.SetNumber(iRow, 128, 0);
                findataValues.SetNumber(iRow, 129, 0);
                findataValues.SetNumber(iRow, 130, 0);
                findataValues.SetNumber(iRow, 131, 0);
                findataValues.SetNumber(iRow, 132, 0);
                findataValues.SetNumber(iRow, 133, 0);
                findataValues.SetNumber(iRow, 134, 0);
                findataValues.SetNumber(iRow, 135, 0);
                findataValues.SetNumber(iRow, 136, 0);
                findataValues.SetNumber(iRow, 137, 0);
                findataValues.SetNumber(iRow, 138, 0);
                findataValues.SetNumber(iRow, 139, 0);
                findataValues.SetNumber(iRow, 140, 0);
                findataValues.SetNumber(iRow, 141, 0);
                findataValues.SetNumber(iRow, 142, 0);
                findataValues.SetNumber(iRow, 143, 0);
                findataValues.SetNumber(iRow, 144, 0);
                findataValues.SetNumber(iRow, 145, 0);
                findataValues.SetNumber(iRow, 146, 0);
                findataValues.SetNumber(iRow, 147, 0);
                findataValues.SetNumber(iRow, 148, 0);
                findataValues.SetNumber(iRow, 149, 0);
                findataValues.SetNumber(iRow, 150, 0);
                findataValues.SetNumber(iRow, 151, 0);
                findataValues.SetNumber(iRow, 152, 0);
                findataValues.SetNumber(iRow, 153, 0);
                findataValues.SetNumber(iRow, 154, 0);
                findataValues.SetNumber(iRow, 155, 0);
                findataValues.SetNumber(iRow, 156, 0);
                findataValues.SetNumber(iRow, 157, 0);
                findataValues.SetNumber(iRow, 158, 0);
                findataValues.SetNumber(iRow, 159, 0);
                findataValues.SetNumber(iRow, 160, 0);
                findataValues.SetNumber(iRow, 161, 0);
                findataValues.SetNumber(iRow, 162, 0);
                findataValues.SetNumber(iRow, 163, 0);
                findataValues.SetNumber(iRow, 164, 0);
                findataValues.SetNumber(iRow, 165, 0);
                findataValues.SetNumber(iRow, 166, 0);
                findataValues.SetNumber(iRow, 167, 0);
                findataValues.SetNumber(iRow, 168, 0);
                findataValues.SetNumber(iRow, 169, 0);
                findataValues.SetNumber(iRow, 170, 0);
                findataValues.SetNumber(iRow, 171, 0);
                findataValues.SetNumber(iRow, 172, 0);
                findataValues.SetNumber(iRow, 173, 0);
                findataValues.SetNumber(iRow, 174, 0);
                findataValues.SetNumber(iRow, 175, 0);
                findataValues.SetNumber(iRow, 176, 0);
                findataValues.SetNumber(iRow, 177, 0);
                findataValues.SetNumber(iRow, 178, 0);
                findataValues.SetNumber(iRow, 179, 0);
                findataValues.SetNumber(iRow, 180, 0);
                findataValues.SetNumber(iRow, 181, 0);
                findataValues.SetNumber(iRow, 182, 0);
                findataValues.SetNumber(iRow, 183, 0);
                findataValues.SetNumber(iRow, 184, 0);
                findataValues.SetNumber(iRow, 185, 0);
                findataValues.SetNumber(iRow, 186, 0);
                findataValues.SetNumber(iRow, 187, 0);
                findataValues.SetNumber(iRow, 188, 0);
                findataValues.SetNumber(iRow, 189, 0);
                findataValues.SetNumber(iRow, 190, 0);
                findataValues.SetNumber(iRow, 191, 0);
                findataValues.SetNumber(iRow, 192, 0);
                findataValues.SetNumber(iRow, 193, 0);
                findataValues.SetNumber(iRow, 194, 0);
                findataValues.SetNumber(iRow, 195, 0);
                findataValues.SetNumber(iRow, 196, 0);
                findataValues.SetNumber(iRow, 197, 0);
            }
            // Everything from here on is written in both modes, so the current Interim at 41 is
            // filled even when its prior-year neighbours 42–46 were zeroed.
            findataValues.SetNumber(iRow, 41, RoundedAmount(rounding, finDataClass.Interim));
            // CLink is text in column 47, directly after the prior interims; columns 48–75 stay
            // untouched.
            findataValues.SetText(iRow, 47, finDataClass.CLink);
            // Columns 86–88 are skipped, and the text fields Reference, Reference2 and Notes sit
            // at 89–91.
            findataValues.SetText(iRow, 89, finDataClass.Reference);
            findataValues.SetText(iRow, 90, finDataClass.Reference2);
            findataValues.SetText(iRow, 91, finDataClass.Notes);
            // Current-year months use 91 + m, from Month1 at 92 to Month13 at 104. They have the
            // same 13-month width as the prior-year blocks but sit before them rather than in the
            // 120-and-up range.
            findataValues.SetNumber(iRow, 92, RoundedAmount(rounding, finDataClass.Month1));
            findataValues.SetNumber(iRow, 93, RoundedAmount(rounding, finDataClass.Month2));
            findataValues.SetNumber(iRow, 94, RoundedAmount(rounding, finDataClass.Month3));
            findataValues.SetNumber(iRow, 95, RoundedAmount(rounding, finDataClass.Month4));
            findataValues.SetNumber(iRow, 96, RoundedAmount(rounding, finDataClass.Month5));
            findataValues.SetNumber(iRow, 97, RoundedAmount(rounding, finDataClass.Month6));
            findataValues.SetNumber(iRow, 98, RoundedAmount(rounding, finDataClass.Month7));
            findataValues.SetNumber(iRow, 99, RoundedAmount(rounding, finDataClass.Month8));
            findataValues.SetNumber(iRow, 100, RoundedAmount(rounding, finDataClass.Month9));
            findataValues.SetNumber(iRow, 101, RoundedAmount(rounding, finDataClass.Month10));
            findataValues.SetNumber(iRow, 102, RoundedAmount(rounding, finDataClass.Month11));
            findataValues.SetNumber(iRow, 103, RoundedAmount(rounding, finDataClass.Month12));
            findataValues.SetNumber(iRow, 104, RoundedAmount(rounding, finDataClass.Month13));
            // Month budgets follow at 104 + m, so Month7Budget is 111 and Month13Budget is 117.
            findataValues.SetNumber(iRow, 105, RoundedAmount(rounding, finDataClass.Month1Budget));
            findataValues.SetNumber(iRow, 106, RoundedAmount(rounding, finDataClass.Month2Budget));
            findataValues.SetNumber(iRow, 107, RoundedAmount(rounding, finDataClass.Month3Budget));
            findataValues.SetNumber(iRow, 108, RoundedAmount(rounding, finDataClass.Month4Budget));
            findataValues.SetNumber(iRow, 109, RoundedAmount(rounding, finDataClass.Month5Budget));
            findataValues.SetNumber(iRow, 110, RoundedAmount(rounding, finDataClass.Month6Budget));
            findataValues.SetNumber(iRow, 111, RoundedAmount(rounding, finDataClass.Month7Budget));
            findataValues.SetNumber(iRow, 112, RoundedAmount(rounding, finDataClass.Month8Budget));
            findataValues.SetNumber(iRow, 113, RoundedAmount(rounding, finDataClass.Month9Budget));
            findataValues.SetNumber(iRow, 114, RoundedAmount(rounding, finDataClass.Month10Budget));
            findataValues.SetNumber(iRow, 115, RoundedAmount(rounding, finDataClass.Month11Budget));
            findataValues.SetNumber(iRow, 116, RoundedAmount(rounding, finDataClass.Month12Budget));
            findataValues.SetNumber(iRow, 117, RoundedAmount(rounding, finDataClass.Month13Budget));
            // The two TickMark sequence values at 118 and 119 are written without rounding, like
            // WTBSeq. They fill the gap between the month budgets and the start of the prior
            // monthly blocks at 120.
            findataValues.SetNumber(iRow, 118, finDataClass.TickMarkSeq);
            findataValues.SetNumber(iRow, 119, finDataClass.TickMark2Seq);
            // Q1–Q4 go to 198–201, directly after the last prior monthly budget at 197.
            findataValues.SetNumber(iRow, 198, RoundedAmount(rounding, finDataClass.Q1));
            findataValues.SetNumber(iRow, 199, RoundedAmount(rounding, finDataClass.Q2));
            findataValues.SetNumber(iRow, 200, RoundedAmount(rounding, finDataClass.Q3));
            findataValues.SetNumber(iRow, 201, RoundedAmount(rounding, finDataClass.Q4));
            // PriorQ1–PriorQ4 at 202–205 are written from the record in both modes. They lie
            // outside the set that singleYear zeros, so a single-year load still carries whatever
            // prior-quarter amounts finDataClass holds.
            findataValues.SetNumber(iRow, 202, RoundedAmount(rounding, finDataClass.PriorQ1));
            findataValues.SetNumber(iRow, 203, RoundedAmount(rounding, finDataClass.PriorQ2));
            findataValues.SetNumber(iRow, 204, RoundedAmount(rounding, finDataClass.PriorQ3));
            findataValues.SetNumber(iRow, 205, RoundedAmount(rounding, finDataClass.PriorQ4));
            // The last eight columns, 206–213, hold four lead/type text pairs, each Lead at an
            // even column and its Type at the next odd one, so LeadC is 210 and LeadCType is 211.
            // Column 213 is the highest index this method writes.
            findataValues.SetText(iRow, 206, finDataClass.LeadA);
            findataValues.SetText(iRow, 207, finDataClass.LeadAType);
            findataValues.SetText(iRow, 208, finDataClass.LeadB);
            findataValues.SetText(iRow, 209, finDataClass.LeadBType);
            findataValues.SetText(iRow, 210, finDataClass.LeadC);
            findataValues.SetText(iRow, 211, finDataClass.LeadCType);
            findataValues.SetText(iRow, 212, finDataClass.LeadD);
            findataValues.SetText(iRow, 213, finDataClass.LeadDType);
        }
    }
}
