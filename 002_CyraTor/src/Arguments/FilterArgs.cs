/*
 * Holds one filter condition as three settable strings (a field, a filter and a value) that the
 * constructor sets together.
 */
namespace CyraTor.Arguments
{
    public class FilterArgs
    {
        public string Field { get; set; }
        public string Filter { get; set; }
        public string Value { get; set; }

        public FilterArgs(string field, string filter, string value)
        {
            Field = field;
            Filter = filter;
            Value = value;
        }
    }
}
