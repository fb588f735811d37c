// Stands in for the vendor's Infragistics.Win.UltraMessageBox message box. How far it goes: Show opens
// a modal Windows Forms dialog with the caption, a bold header, the message, the standard icon and
// the buttons asked for, and returns the button pressed. Of the formatted text only line breaks
// (<br/>) and links (<a href="...">text</a>, opened with the system's handler) are understood; other
// tags are dropped. The vendor's styling is not there.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.UltraMessageBox
{
    /// <summary>
    /// What a message box shows.
    /// </summary>
    public class UltraMessageBoxInfo
    {
        public string Caption { get; set; }

        public string Header { get; set; }

        /// <summary>
        /// The message, with &lt;br/&gt; line breaks and &lt;a href&gt; links.
        /// </summary>
        public string TextFormatted { get; set; }

        public MessageBoxButtons Buttons { get; set; }

        public MessageBoxIcon Icon { get; set; }
    }

    /// <summary>
    /// Shows message boxes.
    /// </summary>
    public static class UltraMessageBoxManager
    {
        /// <summary>
        /// Shows the box modally and returns the button the user chose.
        /// </summary>
        public static DialogResult Show(UltraMessageBoxInfo info)
        {
            using (Form form = BuildForm(info))
            {
                return form.ShowDialog(Form.ActiveForm);
            }
        }

        private static Form BuildForm(UltraMessageBoxInfo info)
        {
            Form form = new Form
            {
                Text = info.Caption ?? string.Empty,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Padding = new Padding(12)
            };

            TableLayoutPanel table = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, RowCount = 3 };
            Icon icon = SystemIconFor(info.Icon);
            if (icon != null)
            {
                PictureBox picture = new PictureBox { Image = icon.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(0, 0, 12, 0) };
                table.Controls.Add(picture, 0, 0);
                table.SetRowSpan(picture, 2);
            }
            if (!string.IsNullOrEmpty(info.Header))
            {
                Label header = new Label { Text = info.Header, AutoSize = true, Font = new Font(form.Font, FontStyle.Bold), Margin = new Padding(0, 0, 0, 8) };
                table.Controls.Add(header, 1, 0);
            }
            table.Controls.Add(BuildMessage(info.TextFormatted ?? string.Empty), 1, 1);

            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill, Margin = new Padding(0, 12, 0, 0) };
            List<DialogResult> results = ResultsFor(info.Buttons);
            for (int i = results.Count - 1; i >= 0; i--)
            {
                Button button = new Button { Text = results[i].ToString(), DialogResult = results[i] };
                buttons.Controls.Add(button);
                if (i == 0) form.AcceptButton = button;
                if (results[i] == DialogResult.Cancel || results.Count == 1) form.CancelButton = button;
            }
            table.Controls.Add(buttons, 0, 2);
            table.SetColumnSpan(buttons, 2);

            form.Controls.Add(table);
            return form;
        }

        /// <summary>
        /// A label for the message: line breaks become new lines, links become clickable.
        /// </summary>
        private static LinkLabel BuildMessage(string formatted)
        {
            string text = Regex.Replace(formatted, @"<br\s*/?>", Environment.NewLine, RegexOptions.IgnoreCase);
            LinkLabel label = new LinkLabel { AutoSize = true, MaximumSize = new Size(480, 0) };
            List<LinkLabel.Link> links = new List<LinkLabel.Link>();
            System.Text.StringBuilder plain = new System.Text.StringBuilder();
            int position = 0;
            foreach (Match link in Regex.Matches(text, "<a\\s+href\\s*=\\s*\"([^\"]*)\"\\s*>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                plain.Append(StripTags(text.Substring(position, link.Index - position)));
                string linkText = StripTags(link.Groups[2].Value);
                links.Add(new LinkLabel.Link(plain.Length, linkText.Length, link.Groups[1].Value.Trim()));
                plain.Append(linkText);
                position = link.Index + link.Length;
            }
            plain.Append(StripTags(text.Substring(position)));
            label.Text = plain.ToString();
            label.Links.Clear();
            foreach (LinkLabel.Link link in links)
                label.Links.Add(link);
            label.LinkClicked += (sender, e) =>
            {
                try { Process.Start(Convert.ToString(e.Link.LinkData)); }
                catch (Exception) { }
            };
            return label;
        }

        private static string StripTags(string text)
        {
            return Regex.Replace(text, "<[^>]*>", string.Empty);
        }

        private static List<DialogResult> ResultsFor(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new List<DialogResult> { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new List<DialogResult> { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new List<DialogResult> { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new List<DialogResult> { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new List<DialogResult> { DialogResult.Retry, DialogResult.Cancel };
                default: return new List<DialogResult> { DialogResult.OK };
            }
        }

        private static Icon SystemIconFor(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                default: return null;
            }
        }
    }
}
