/*
 * Holds a paragraph as rows keyed by index, kept in the dictionary's enumeration order; the start
 * and end indexes, the lookup by row GUID and the trimming of leading rows all walk that order.
 */
using System.Collections.Generic;
using System.Linq;

namespace DormeVik.Preview
{
    /// <summary>
    /// This represents a paragraph.
    /// </summary>
    public class ParagraphClass
    {
        #region Constructors and Destructor
        public ParagraphClass()
        {
            this.Rows = new Dictionary<int, RowClass>();
        }

        #endregion

        #region Properties
        public Dictionary<int, RowClass> Rows { get; set; }

        /// <summary>
        /// Throws InvalidOperationException when Rows is empty, and EndRowIndex does the same.
        /// </summary>
        public int StartRowIndex => this.Rows.Keys.First();

        public int EndRowIndex => this.Rows.Keys.Last();

        #endregion

        #region Methods
        public ParagraphClass DeepCopy()
        {
            // Copies the dictionary but not the rows, so both paragraphs share the same RowClass
            // objects.
            var paragraphClass = new ParagraphClass { Rows = new Dictionary<int, RowClass>(this.Rows) };
            return paragraphClass;
        }

        public bool ContainsRowGUID(string rowGUID)
        {
            foreach (var key in this.Rows)
            {
                if (key.Value.RowGUID == rowGUID)
                {
                    return true;
                }
            }

            return false;
        }

        public void RemoveLeadingEmptyRows()
        {
            List<int> removeIndexes = new List<int>();
            // Stops at the first non-empty row; if every row is empty, all of them are removed.
            foreach (var key in this.Rows)
            {
                if (key.Value.EmptyRow == false)
                {
                    break;
                }
                else
                {
                    removeIndexes.Add(key.Key);
                }
            }
            // Removal waits until the scan ends because changing a dictionary while enumerating it
            // throws.
            foreach(int index in removeIndexes)
            {
                this.Rows.Remove(index);
            }
        }

        #endregion
    }
}
