// Stands in for DDCssLib's StyleSheetRule, the named style-sheet entries of an ActiveReports
// section report. How far it goes: it holds the rule's style text, name and parent name; the text
// is not parsed, since nothing here draws.
namespace DDCssLib
{
    /// <summary>
    /// A named style, optionally based on another named style.
    /// </summary>
    public class StyleSheetRule
    {
        public StyleSheetRule(string styleText, string name)
        {
            StyleText = styleText;
            Name = name;
        }

        public StyleSheetRule(string styleText, string name, string parentName) : this(styleText, name)
        {
            ParentName = parentName;
        }

        /// <summary>
        /// The CSS-like style text.
        /// </summary>
        public string StyleText { get; }

        /// <summary>
        /// The rule's name.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The rule this one is based on.
        /// </summary>
        public string ParentName { get; }
    }
}
