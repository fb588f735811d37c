/*
 * Comparison operator codes as string constants: eq, ne, gt, gte, lt and lte.
 */
namespace CyraTor.Structs
{
    public struct Filters
    {
        public const string EQUALS = "eq";
        public const string NOT_EQUAL = "ne";
        public const string GREATER_THAN = "gt";
        public const string GREATER_THAN_OR_EQUAL = "gte";
        public const string LESSER_THAN = "lt";
        public const string LESSER_THAN_OR_EQUAL = "lte";
    }
}
