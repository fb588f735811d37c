using System;

namespace DranoVex.ToolClasses
{
    /// <summary>
    /// Table lookups for the view types.
    /// </summary>
    public class DatabaseTools
    {
        /// <summary>
        /// The database table of an item or collection type, as DXDB.DICTIONARIES maps it; a type
        /// with no entry throws KeyNotFoundException.
        /// </summary>
        public static string GetTableName(Type type)
        {
            return DXDB.DICTIONARIES.TableNameDictionary[type];
        }
    }
}
