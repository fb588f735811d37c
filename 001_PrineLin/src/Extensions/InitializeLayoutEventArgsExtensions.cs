/*
 * Hides grid columns whose backing property on the item type carries the hidden-column attribute,
 * matching each column by property name.
 */
using DormeVik.Extensions;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Reflection;

namespace PrineLin.Extensions
{
    public static class InitializeLayoutEventArgsExtensions
    {
        public static void HideSystemColumns(this InitializeLayoutEventArgs e, Type collectionItemType)
        {
            foreach (PropertyInfo itemProperty in collectionItemType.GetProperties())
            {
                if (itemProperty.HasAttributeOfHiddenColumn())
                {
                    // Only the root band is changed; child bands keep all their columns.
                    e.Layout.Bands[0].Columns[itemProperty.Name].Hidden = true;
                }
            }
        }
    }
}
