/*
 * Maps each row of an IDataReader onto a new T by matching public property names to column names,
 * ignoring case through HasColumn. T needs a public parameterless constructor for
 * Activator.CreateInstance. An empty reader returns an empty list.
 */
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System;
using System.Linq;

namespace DormeVik.Extensions
{
    public static class DataReaderExtensions
    {
        /// <summary>
        ///     Converts a data reader to a list of type T objects.
        /// </summary>
        /// <typeparam name="T">The ancestor object to loop through.</typeparam>
        /// <param name="reader">The data reader to convert to the list.</param>
        /// <returns>A populated list of T type items.</returns>
        public static List<T> DataReaderToList<T>(this IDataReader reader)
        {
            var columnNames = new List<string>();

            var items = new List<T>();
            T item = default(T);

            while (reader.Read())
            {
                item = Activator.CreateInstance<T>();

                #region Set Columns

                // Matching columns are worked out once, from the first row, and reused for every
                // later row of the same reader.
                if (columnNames.Count == 0)
                {
                    foreach (var prop in item.GetType().GetProperties())
                    {
                        if (reader.HasColumn(prop.Name))
                        {
                            columnNames.Add(prop.Name);
                        }
                    }
                }

                #endregion

                foreach (PropertyInfo prop in item.GetType().GetProperties())
                {
                    if (columnNames.Contains(prop.Name))
                    {
                        object value = reader[prop.Name];
                        // DBNull leaves the property at its default. Other non-binary values are
                        // converted to the property type, or to the underlying type of a Nullable,
                        // so a decimal column feeding a double? property is stored as a double.
                        if (value.GetType() != typeof(DBNull) && value.GetType() != typeof(byte[]))
                        {
                            prop.SetValue(item, Convert.ChangeType(value, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType), null);
                        }
                        else if (value.GetType() != typeof(DBNull))
                        {
                            try
                            {
                                // Byte arrays are first decoded as ASCII text. If the property is
                                // not a string, SetValue throws and the raw value is converted
                                // instead.
                                prop.SetValue(item, System.Text.Encoding.ASCII.GetString((byte[])value) ?? null);
                            }
                            catch
                            {
                                prop.SetValue(item, Convert.ChangeType(value, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType), null);
                            }
                        }
                    }
                }
                items.Add(item);
            }
            return items;
        }
    }
}
