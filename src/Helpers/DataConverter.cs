/*
 * Helpers for reformatting date strings, building a date from a seconds offset, and turning a
 * typed list into a DataTable for grid binding.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Barcode_Printer.Helpers
{
    public static class DataConverter
    {
        /// <summary>
        /// If TryParse fails, including on null, date stays DateTime.MinValue, so the result is
        /// "0001-01-01 00:00:00" rather than an exception. Parsing follows the current culture.
        /// </summary>
        public static string toDateFormat(string value)
        {
            DateTime date;
            DateTime.TryParse(value, out date);
            return date.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static string toDateFormat(string value, string format)
        {
            DateTime date;
            DateTime.TryParse(value, out date);
            return date.ToString(format);
        }

        /// <summary>
        /// Adds the seconds to the current local time, so the result is relative to now. For
        /// example, 3600 gives one hour from the moment of the call.
        /// </summary>
        public static DateTime DateParser(int dateSerial)
        {
            DateTime dtDateTime = DateTime.Now;
            dtDateTime = dtDateTime.AddSeconds(dateSerial);
            return dtDateTime;
        }

        /// <summary>
        /// Builds one column per public instance property and one row per item, filling values in
        /// the same property order. Nullable property types are unwrapped because DataColumn cannot
        /// hold a Nullable&lt;T&gt; type.
        /// </summary>
        public static DataTable ToDataTable<T>(this List<T> items)
        {
            var tb = new DataTable(typeof(T).Name);

            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (var prop in props)
            {
                Type t = prop.PropertyType.IsGenericType && prop.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>)
                    ? Nullable.GetUnderlyingType(prop.PropertyType)
                    : prop.PropertyType;
                tb.Columns.Add(prop.Name, t);
            }

            foreach (var item in items)
            {
                var values = new object[props.Length];

                for (var i = 0; i < props.Length; i++)
                {
                    values[i] = props[i].GetValue(item, null);
                }

                tb.Rows.Add(values);
            }
            return tb;
        }
    }
}
