// Stand-in for the SpreadsheetGear workbook library: WorkbookView, a Windows Forms control that
// shows the cells of the active worksheet (text, bold/italic, fill and font colours, column widths,
// hidden rows and columns) in a read-only grid. It does no editing and draws no shapes or borders.
using System;
using System.Linq;
using System.Windows.Forms;
using SpreadsheetGear.Commands;
using SpreadsheetGear.Implementation;

namespace SpreadsheetGear.Windows.Forms
{
    public class WorkbookView : UserControl
    {
        private readonly DataGridView grid;
        private IWorkbook workbook;
        private CommandManager commandManager;

        public WorkbookView()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersWidth = 50,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                BackgroundColor = System.Drawing.SystemColors.Window,
            };
            Controls.Add(grid);
        }

        /// <summary>The workbook shown; setting it shows its active sheet.</summary>
        public IWorkbook ActiveWorkbook
        {
            get { return workbook; }
            set
            {
                workbook = value;
                commandManager = value == null ? null : new CommandManager(value.WorkbookSet);
                RefreshView();
            }
        }

        public CommandManager ActiveCommandManager { get { return commandManager; } }

        /// <summary>Reloads the active sheet's used cells into the grid.</summary>
        public void RefreshView()
        {
            grid.Rows.Clear();
            grid.Columns.Clear();
            var sheet = workbook == null ? null : workbook.ActiveWorksheet as Worksheet;
            if (sheet == null) return;

            workbook.WorkbookSet.GetLock();
            try
            {
                var used = sheet.UsedRect();
                int rows = used[2] + 1, columns = used[3] + 1;
                for (int c = 0; c < columns; c++)
                {
                    var column = new DataGridViewTextBoxColumn
                    {
                        HeaderText = CellData.ColumnLetters(c),
                        SortMode = DataGridViewColumnSortMode.NotSortable,
                        Width = Math.Max(2, (int)Math.Round(sheet.ColumnPoints(c) / 0.75)),
                        Visible = sheet.ColumnPoints(c) > 0,
                    };
                    grid.Columns.Add(column);
                }
                for (int r = 0; r < rows; r++)
                {
                    int index = grid.Rows.Add();
                    var row = grid.Rows[index];
                    row.HeaderCell.Value = (r + 1).ToString();
                    double height = sheet.RowPoints(r);
                    row.Visible = height > 0;
                    if (height > 0) row.Height = Math.Max(2, (int)Math.Round(height / 0.75));
                    for (int c = 0; c < columns; c++)
                    {
                        var range = (IRange)new Range(sheet, r, c, r, c);
                        var cell = row.Cells[c];
                        cell.Value = range.Text;
                        var fill = range.Interior.Color;
                        if (fill.A != 0) cell.Style.BackColor = fill.ToDrawing();
                        cell.Style.ForeColor = range.Font.Color.ToDrawing();
                        var style = System.Drawing.FontStyle.Regular;
                        if (range.Font.Bold) style |= System.Drawing.FontStyle.Bold;
                        if (range.Font.Italic) style |= System.Drawing.FontStyle.Italic;
                        if (style != System.Drawing.FontStyle.Regular) cell.Style.Font = new System.Drawing.Font(grid.Font, style);
                        cell.Style.Alignment = range.HorizontalAlignment == HAlign.Right || (range.HorizontalAlignment == HAlign.General && range.ValueType == ValueType.Number)
                            ? DataGridViewContentAlignment.MiddleRight
                            : range.HorizontalAlignment == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
                    }
                }
            }
            finally
            {
                workbook.WorkbookSet.ReleaseLock();
            }
        }
    }
}
