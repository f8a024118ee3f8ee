using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using WebMatrix.WebData;
using System.Web.Mvc;

namespace System.Collections.Generic
{
    /// <summary>
    /// Class of extensions for the IEnumerable object
    /// </summary>
    public static class IEnumerableExtensions
    {
        /// <summary>
        /// Converts a collection of objects of type T to DataTable
        /// </summary>
        /// <typeparam name="T">Generic type collection</typeparam>
        /// <param name="collection">Collection of objects</param>
        /// <returns>A DataTable that represent the entire collection</returns>
        public static DataTable ToDataTable<T>(this IEnumerable<T> collection)
        {
            // Columns come from the public properties of T, not of the runtime item type, so
            // subclass-only members are dropped.
            DataTable result = new DataTable();
            Type type = typeof(T);

            PropertyInfo[] properties = type.GetProperties();

            //Adds columns to the table based on the type Properties
            foreach(PropertyInfo info in properties)
            {
                Type auxType = info.PropertyType;

                // support for Nullable types 
                if (auxType.IsGenericType && auxType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    auxType = Nullable.GetUnderlyingType(auxType);

                result.Columns.Add(info.Name, auxType);
            }

            //Adds rows to the table with the data in the collection objects
            foreach (T t in collection)
            {
                // An empty collection still yields a table with all its columns and no rows.
                DataRow row = result.NewRow();

                row.BeginEdit();
                foreach (PropertyInfo info in properties)
                {
                    // Each getter runs twice per cell, so getters with side effects or high cost
                    // run twice.
                    row[info.Name] = (info.GetValue(t, null) != null) ? info.GetValue(t, null) : DBNull.Value;
                }
                row.EndEdit();

                result.Rows.Add(row);
            }
            return result;
        }

        /// <summary>
        /// Transforms a collection T into a SelectListItem collection for a DropDownList of MVC
        /// </summary>
        /// <typeparam name="T">Generic type collection</typeparam>
        /// <param name="collection">Collection of T objects</param>
        /// <param name="Text">Lambda expression: Join object include the data field for the display name</param>
        /// <param name="Value">Lambda expression: Join object include the data field for the value field</param>
        /// <returns>SelectListItem</returns>
        public static IEnumerable<SelectListItem> ToSelectListItem<T>(this IEnumerable<T> collection, Func<T, string> Text, Func<T, string> Value, Func<T, bool> Selected)
        {
            // The list is built at once, so the source is enumerated once, here, and the delegates
            // are not called again later.
            return collection.Select(
                x => new SelectListItem
                {
                    Text = Text(x),
                    Value = Value(x),
                    Selected = Selected(x)
                }).ToList();
        }

        /// <summary>
        /// Transforms a collection T into a SelectListItem collection for a DropDownList of MVC
        /// </summary>
        /// <typeparam name="T">Generic type collection</typeparam>
        /// <param name="collection">Collection of T objects</param>
        /// <param name="Text">Lambda expression: Join object include the data field for the display name</param>
        /// <param name="Value">Lambda expression: Join object include the data field for the value field</param>
        /// <returns>SelectListItem</returns>
        public static IEnumerable<SelectListItem> ToSelectListItem<T>(this IEnumerable<T> collection, Func<T, string> Text, Func<T, string> Value)
        {
            // No item is preselected.
            return collection.ToSelectListItem(Text, Value, x => false);
        }

        /// <summary>
        /// Performs the action specified over all the elements of an IEnumerable
        /// </summary>
        /// <param name="enumerable">The enumerable over which the action is applied</param>
        /// <param name="action">The action to perfom</param>
        /// <returns>An IEnumerable with the actions performed</returns>
        /// <exception cref="System.ArgumentNullException">
        /// The action can not be null
        /// </exception>
        public static IEnumerable<T> ForEach<T>(
            this IEnumerable<T> enumerable,
            Action<T> action)
        {
            // The action is checked before any item is visited, so a null action throws even for
            // an empty sequence.
            if (action == null)
                throw new ArgumentNullException("action");

            // Runs at once rather than lazily; enumerating the returned sequence again repeats the
            // source query.
            foreach (T item in enumerable)
            {
                action.Invoke(item);
            }

            return enumerable;
        }

        /// <summary>
        /// Checks if an IEnumerable is empty or not.
        /// </summary>
        /// <param name="enumerable">The IEnumerable to check</param>
        /// <returns>True if the IEnumerable is empty</returns>
        public static bool Empty<T>(this IEnumerable<T> enumerable)
        {
            // Only the first element is pulled, so this is cheap even on large queries.
            if (enumerable == null)
                throw new ArgumentNullException("enumerable");

            return !enumerable.Any();
        }

        /// <summary>
        /// Returns an IEnumerable containing a single element.
        /// </summary>
        /// <typeparam name="T">The type of the IEnumerable to return</typeparam>
        /// <param name="item">The item which lives in the IEnumerable returned</param>
        /// <returns>An IEnumerable containing the item specified</returns>
        public static IEnumerable<T> ToEnumerable<T>(this T item)
        {
            // A null item still gives a one-element sequence that holds null.
            yield return item;
        }

        /// <summary>
        /// Makes sure that the Enumeration is not null when using it in a ForEach
        /// </summary>
        /// <typeparam name="T">The object type</typeparam>
        /// <param name="this">The enumeration.</param>
        /// <returns>The original object if not null, or an empty enumeration, to avoid a <see cref="NullReferenceException"/></returns>
        public static IEnumerable<T> Ensure<T>(this IEnumerable<T> @this)
        {
            // Only a null reference is replaced; an empty sequence is returned as it is.
            return @this ?? Enumerable.Empty<T>();
        }

    }
}
