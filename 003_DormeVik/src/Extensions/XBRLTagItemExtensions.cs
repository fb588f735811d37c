/*
 * Rebuilds IndentedLabel as Label preceded by four spaces per Indentation level; level 2 gives
 * eight.
 */
using DranoVex.Views;

namespace DormeVik.Extensions
{
    public static class XBRLTagItemExtensions
    {
        public static void RefreshIndentedLabel(this XBRLTagItem item)
        {
            item.IndentedLabel = new string(' ', item.Indentation * 4) + item.Label;
        }
    }
}
