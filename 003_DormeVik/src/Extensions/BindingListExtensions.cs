/*
 * Finds a labeled value's position in a binding list by its Value string.
 */
using System.ComponentModel;

using DormeVik.Classes;

namespace DormeVik.Extensions
{
    using VALUETYPE = LabeledValueClass;

    public static class BindingListExtensions
    {
        public static int GetBindingListValueIndex(this BindingList<VALUETYPE> bindingList, string value)
        {
            int indexer = -1;
            foreach (var item in bindingList)
            {
                // The counter advances before the test, so the first item is index 0. Null items
                // are counted but never match, and -1 means no exact match.
                indexer++;
                VALUETYPE labeledValue = item as VALUETYPE;
                if (labeledValue != null && labeledValue.Value == value)
                {
                    return indexer;
                }
            }
            return -1;
        }
    }
}
