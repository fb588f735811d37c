/*
 * Pairs a string value with a text label, and its constructor takes the value first.
 */
namespace DormeVik.Classes
{
    public class LabeledValueClass
    {
        public string Value { get; set; }
        public string Label { get; set; }

        public LabeledValueClass(string value, string label)
        {
            Value = value;
            Label = label;
        }

        /// <summary>
        /// Value stays null when only a label is given.
        /// </summary>
        public LabeledValueClass(string label)
        {
            Label = label;
        }
    }
}
