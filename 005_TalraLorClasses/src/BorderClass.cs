/*
 * Describes one border edge of a cell as a line style, weight and colour; CellClass keeps four of
 * these, one per side.
 */
using SpreadsheetGear;
using System.Drawing;
using Color = System.Drawing.Color;

namespace TalraLor.Classes {
    public class BorderClass {
        public LineStyle LineStyle { get; set; }
        /// <summary>
        /// Without arguments a border is thin and black, and LineStyle keeps the enum's default
        /// value.
        /// </summary>
        public BorderWeight BorderWeight { get; set; } = BorderWeight.Thin;
        public Color Color { get; set; } = Color.Black;

        public BorderClass() { }

        /// <summary>
        /// Chains to the parameterless constructor, so the initial defaults are set first and then
        /// overwritten by the arguments.
        /// </summary>
        public BorderClass(LineStyle lineStyle, BorderWeight borderWeight, Color color) : this() {
            this.LineStyle = lineStyle;
            this.BorderWeight = borderWeight;
            this.Color = color;
        }
    }
}
