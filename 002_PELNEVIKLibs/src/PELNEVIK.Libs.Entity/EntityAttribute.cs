using System;
using System.Linq;
using PELNEVIK.Libs.Entity.Enums;

namespace PELNEVIK.Libs.Entity
{
    /// <summary>
    /// Represents Keyowrd used in command text of a procedure
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class KeywordAttribute: Attribute
    {
        /// <summary>
        /// Type is set only by this constructor; the others leave it null.
        /// </summary>
        public KeywordAttribute(Type type, string name, KeyOperator @operator) : this(name, @operator)
        {
            this.Type = type;
        }

        public KeywordAttribute(string name, KeyOperator @operator) : this(@operator)
        {
            this.Name = name;
        }

        /// <summary>
        /// With only a name, the operator is KeyOperator.Equal.
        /// </summary>
        public KeywordAttribute(string name) : this(name, KeyOperator.Equal)
        {
        }

        /// <summary>
        /// Name stays null when only an operator is given.
        /// </summary>
        public KeywordAttribute(KeyOperator @operator)
        {
            this.Operator = @operator;
        }


        public Type Type { get; private set; }
        public string Name { get; private set; }
        public KeyOperator Operator { get; private set; }
    }

    /// <summary>
    /// Represents value that should be ignored with special property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoreValueAttribute: Attribute
    {
        #region .Ctor

        public IgnoreValueAttribute(bool defaultIgnore, params object[] ignoreValues)
        {
            this.DefaultIgnore = defaultIgnore;
            this.IgnoreValues = ignoreValues;
        }

        #endregion

        #region .Props

        /// <summary>
        /// Gets or sets whether null, DBNull and empty string are ignored by default.
        /// </summary>
        public bool DefaultIgnore { get; set; }


        /// <summary>
        /// Gets the ignore values.
        /// </summary>
        public object[] IgnoreValues { get; private set; }

        #endregion

        #region .Functions.




        /// <summary>
        /// Determines whether the specified value is ignored.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>
        /// 	<c>true</c> if the specified value is ignored; otherwise, <c>false</c>.
        /// </returns>
        public bool IsIgnored(object value)
        {
            // An enum in IgnoreValues also matches any value with the same hash code. For an
            // int-based enum that includes its plain integer, e.g. an enum member equal to 1
            // matches a boxed 1. With no ignore values, only the default check can match.
            return (DefaultIgnore && IsDefaultIgnored(value))
                || IgnoreValues.Any(r => object.Equals(r, value)
                    || (r != null
                        && value != null
                        && r.GetType().IsEnum
                        && r.GetHashCode() == value.GetHashCode()));
        }

        /// <summary>
        /// Determines whether [is default ignored] [the specified value].
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>
        /// 	<c>true</c> if [is default ignored] [the specified value]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDefaultIgnored(object value)
        {
            // DBNull.Value is a single shared instance, so a reference check is enough.
            // Whitespace-only strings are not treated as empty.
            return value == null || value == DBNull.Value || object.Equals(value, string.Empty);
        }

        #endregion
    }
}
