using System;
using DranoVex.Classes;
using DranoVex.Views;

namespace DranoVex.Extensions
{
    /// <summary>
    /// Extension methods on the view items.
    /// </summary>
    public static class BaseItemExtensions
    {
        /// <summary>
        /// Called by the BaseItem constructor: every writable string property starts as an empty
        /// string rather than null, so a new item reads and saves blank text. Properties of other
        /// types keep their defaults.
        /// </summary>
        public static void Init(this BaseItem item)
        {
            foreach (var property in item.GetType().GetProperties())
            {
                if (property.PropertyType == typeof(string) && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    property.SetValue(item, string.Empty);
                }
            }
        }

        /// <summary>
        /// Copies every readable and writable property of source that this item also has (same
        /// name and type) onto this item. The record's own keys, the GUID and Identifier
        /// properties, are copied only when includeKeys is true, so by default the copy stays a
        /// record of its own.
        /// </summary>
        public static void CopyPropertiesFromItem(this BaseItem item, BaseItem source, bool includeKeys = false)
        {
            foreach (var sourceProperty in source.GetType().GetProperties())
            {
                var property = item.GetType().GetProperty(sourceProperty.Name);

                if (property == null || !property.CanWrite || !sourceProperty.CanRead || property.PropertyType != sourceProperty.PropertyType || property.GetIndexParameters().Length > 0)
                    continue;

                if (!includeKeys && (Attribute.IsDefined(property, typeof(GUIDAttribute)) || Attribute.IsDefined(property, typeof(IdentifierAttribute))))
                    continue;

                property.SetValue(item, sourceProperty.GetValue(source));
            }
        }
    }
}
