using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using System;
using System.Collections.Generic;

namespace TalraLor.Classes.TextFormatters
{
    /// <summary>
    /// Wraps text into a rectangle on an XGraphics, word by word, like PDFsharp's XTextFormatter,
    /// and can measure it first: PrepareDrawString tells how many characters fit and how tall the
    /// wrapped text is. The graphics target (gfx) may be swapped between calls, so one formatter
    /// serves the measuring context and every page.
    /// </summary>
    public class XTextFormatterEx
    {
        /// <summary>
        /// The graphics the text is measured and drawn on.
        /// </summary>
        public XGraphics gfx;

        /// <summary>
        /// The horizontal alignment of each line within the rectangle.
        /// </summary>
        public XParagraphAlignment Alignment { get; set; } = XParagraphAlignment.Left;

        public XTextFormatterEx(XGraphics gfx)
        {
            this.gfx = gfx;
        }

        /// <summary>
        /// Lays the text out in rect without drawing it. lastFittingChar is the number of
        /// characters on the lines that fit in the rectangle's height, and neededHeight the height
        /// of those lines. The first line always counts, even when the rectangle is lower.
        /// </summary>
        public void PrepareDrawString(string text, XFont font, XRect rect, out int lastFittingChar, out double neededHeight)
        {
            lastFittingChar = 0;
            neededHeight = 0;
            double lineHeight = font.GetHeight();
            foreach (TextLine line in CreateLines(text, font, rect.Width))
            {
                if (neededHeight > 0 && neededHeight + lineHeight > rect.Height)
                {
                    break;
                }
                lastFittingChar += line.Characters;
                neededHeight += lineHeight;
            }
        }

        /// <summary>
        /// Draws the wrapped text from the rectangle's top, one line height apart, and stops at the
        /// first line that would cross the rectangle's bottom.
        /// </summary>
        public void DrawString(string text, XFont font, XBrush brush, XRect rect)
        {
            double lineHeight = font.GetHeight();
            double top = 0;
            foreach (TextLine line in CreateLines(text, font, rect.Width))
            {
                if (top > 0 && top + lineHeight > rect.Height)
                {
                    break;
                }
                List<string> words = VisualWords(line.Words);
                double spaceWidth = gfx.MeasureString(" ", font).Width;
                double wordsWidth = 0;
                foreach (string word in words)
                {
                    wordsWidth += gfx.MeasureString(word, font).Width;
                }
                double gap = spaceWidth;
                double x = rect.X;
                switch (Alignment)
                {
                    case XParagraphAlignment.Center:
                        x += (rect.Width - line.Width) / 2;
                        break;
                    case XParagraphAlignment.Right:
                        x += rect.Width - line.Width;
                        break;
                    case XParagraphAlignment.Justify:
                        // The last line of a paragraph stays left aligned.
                        if (!line.EndsParagraph && words.Count > 1)
                        {
                            gap = (rect.Width - wordsWidth) / (words.Count - 1);
                        }
                        break;
                }
                foreach (string word in words)
                {
                    gfx.DrawString(word, font, brush, x, rect.Y + top, XStringFormats.TopLeft);
                    x += gfx.MeasureString(word, font).Width + gap;
                }
                top += lineHeight;
            }
        }

        /// <summary>
        /// The words of a line in the order they are drawn from left to right.
        /// </summary>
        protected virtual List<string> VisualWords(List<string> words)
        {
            return words;
        }

        /// <summary>
        /// Breaks the text at line breaks, then fills each line with as many space-separated words
        /// as fit in the width. A word wider than the width gets a line of its own.
        /// </summary>
        private List<TextLine> CreateLines(string text, XFont font, double width)
        {
            List<TextLine> lines = new List<TextLine>();
            double spaceWidth = gfx.MeasureString(" ", font).Width;
            foreach (string paragraph in text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'))
            {
                TextLine line = new TextLine();
                foreach (string word in paragraph.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    double wordWidth = gfx.MeasureString(word, font).Width;
                    if (line.Words.Count > 0 && line.Width + spaceWidth + wordWidth > width)
                    {
                        lines.Add(line);
                        line = new TextLine();
                    }
                    line.Width += (line.Words.Count > 0 ? spaceWidth : 0) + wordWidth;
                    line.Characters += word.Length + 1;
                    line.Words.Add(word);
                }
                line.EndsParagraph = true;
                lines.Add(line);
            }
            return lines;
        }

        private class TextLine
        {
            public List<string> Words = new List<string>();
            public double Width;
            public int Characters;
            public bool EndsParagraph;
        }
    }
}
