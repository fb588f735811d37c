/*
 * Reports whether any field name of the record equals columnName, ignoring case under invariant
 * culture, by scanning all FieldCount fields.
 */
using System.Data;
using System;

namespace DormeVik.Extensions
{
    public static class DataRecordExtensions
    {
        public static bool HasColumn(this IDataRecord self, string columnName)
        {
            for (var i = 0; i < self.FieldCount; i++)
            {
                if (self.GetName(i).Equals(columnName, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
