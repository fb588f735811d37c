/*
 * Pairs a text label with a double value.
 */
namespace DormeVik.Classes
{
    public class LabeledDoubleValueClass
    {
        public string Label { get; set; }
        public double Value { get; set; }

        public LabeledDoubleValueClass(string label, double value)
        {
            Label = label;
            Value = value;
        }

        /// <summary>
        /// The label-only constructor sets Value to 0.0, which matches a double's default.
        /// </summary>
        public LabeledDoubleValueClass(string label)
        {
            Label = label;
            Value = 0.0;
        }
    }
}
