/*
 * Filters an in-memory sequence with search keywords, each naming a property of the item type, a
 * value and an operator. FilterSourceByKeywords chains one Where per usable keyword, so an item
 * must pass them all, and IsMatch compares one property value with one keyword.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;

namespace PELNEVIK.Libs.Core.Common.Helper
{
    public static class PredicateBuilder
    {
        /// <summary>
        /// Keeps the items whose property named by each keyword matches the keyword's value by its operator.
        /// Keywords without a value or without a matching property are ignored.
        /// </summary>
        public static IEnumerable<T> FilterSourceByKeywords<T>(List<KeywordInfo> keywords, IEnumerable<T> source)
        {
            // Filtering is deferred: no property is read or value converted until the result is
            // enumerated.
            foreach (KeywordInfo keyword in keywords)
            {
                PropertyInfo property = typeof(T).GetProperty(keyword.Name);
                if (property == null || keyword.Value == null || keyword.Value as string == string.Empty)
                    continue;
                // Copies the keyword so each lambda keeps the one of its own pass.
                KeywordInfo current = keyword;
                source = source.Where(item => IsMatch(property.GetValue(item, null), current));
            }
            return source;
        }

        private static bool IsMatch(object value, KeywordInfo keyword)
        {
            // A null property value matches only NotEqual.
            if (value == null)
                return keyword.Operator == KeyOperator.NotEqual;
            string text = keyword.Value.ToString();
            switch (keyword.Operator)
            {
                case KeyOperator.Like:
                    return value.ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
                case KeyOperator.StartWith:
                    return value.ToString().StartsWith(text, StringComparison.OrdinalIgnoreCase);
            }
            // Example: an int property of 5 with keyword value "3" converts to 3, compare is
            // positive and GreaterThan matches. Text that cannot be converted throws during
            // enumeration.
            object other = value.GetType().IsInstanceOfType(keyword.Value) ? keyword.Value
                : value is Guid ? new Guid(text) : Convert.ChangeType(keyword.Value, value.GetType(), CultureInfo.InvariantCulture);
            // Strings compare ordinally ignoring case; any other value must implement IComparable.
            int compare = value is string ? string.Compare((string)value, text, StringComparison.OrdinalIgnoreCase)
                : ((IComparable)value).CompareTo(other);
            switch (keyword.Operator)
            {
                case KeyOperator.NotEqual: return compare != 0;
                case KeyOperator.LessThan: return compare < 0;
                case KeyOperator.GreaterThan: return compare > 0;
                case KeyOperator.LessThanOrEqual: return compare <= 0;
                case KeyOperator.GreaterThanOrEqual: return compare >= 0;
                // Equal and any other operator need an exact match.
                default: return compare == 0;
            }
        }
    }
}
