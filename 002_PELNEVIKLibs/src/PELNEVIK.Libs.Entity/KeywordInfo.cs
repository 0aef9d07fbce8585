/*
 * Describes one keyword filter: a name, a KeyOperator, a value, and the value's type stored as a
 * type name string plus a nullable flag. Resolve fills blank name and type from a given Type,
 * SetKeywordType splits a Nullable<T> into its underlying name and the flag, GetKeywordType
 * rebuilds the Type from them, and GetValue turns the value back into a typed object.
 */
using System;
using PELNEVIK.Libs.Entity.Enums;

namespace PELNEVIK.Libs.Entity
{
    /// <summary>
    /// Contains the information about Keyword
    /// </summary>
    [Serializable()]
    public class KeywordInfo
    {
        #region . Props .

        public string Name { get; set; }
        public KeyOperator Operator { get; set; }  
        public string TypeName { get; set; }
        public bool IsNullable { get; set; }
        public object Value { get; set; }


        #endregion

        #region . Methods .

        /// <summary>
        /// Gets the type of the keyword.
        /// </summary>
        public Type GetKeywordType()
        {
            // For TypeName "System.Int32" with IsNullable set, the name asked for is
            // "System.Nullable`1[[System.Int32]]".
            return Type.GetType(
                (IsNullable ? string.Format("System.Nullable`1[[{0}]]", this.TypeName) : this.TypeName));
        }


        public void SetKeywordType(Type type)
        {
            if (type == null)
                return;

            // Matched by the generic type's short name; typeof(int?) stores IsNullable true and
            // TypeName "System.Int32".
            if (type.Name == "Nullable`1")
            {
                this.IsNullable = true;
                this.TypeName = Nullable.GetUnderlyingType(type).FullName;
            }

            else
            {
                this.TypeName = type.FullName;
                this.IsNullable = false;
            }
        }

        public object GetValue()
        {
            if (Value == null)
                return null;
            object vals;
            // Value is parsed from its ToString text, so "42" with TypeName "System.Int32" gives a
            // boxed 42; text that does not parse makes Parse throw. Unlisted types such as
            // System.Int64 come back as that text.
            switch (this.TypeName)
            {
                case "System.Boolean":
                    vals = Boolean.Parse(this.ToString());
                    return IsNullable ? (bool?)vals : (bool?)vals;
                case "System.Byte":
                    vals = Byte.Parse(this.ToString());
                    return IsNullable ? (byte?)vals : (byte?)vals;
                case "System.Int32":
                    vals = Int32.Parse(this.ToString());
                    return IsNullable ? (int?)vals : (int?)vals;
                case "System.Decimal":
                    vals = Decimal.Parse(this.ToString());
                    return IsNullable ? (decimal?)vals : (decimal?)vals;
                case "System.DateTime":
                    // DateTime is not parsed: the stored object is returned as it is.
                    return IsNullable ? (DateTime?)this.Value : this.Value;
                case "System.Guid":
                    vals = new Guid(this.ToString());
                    return IsNullable ? (Guid?)vals : (Guid?)vals;
                default:
                    return this.ToString();
            }

            
        }

        public void Resolve(Type type, string name)
        {
            // Only blank fields are filled, so values set earlier win; Resolve(typeof(int?),
            // "Age") on an empty info gives Name "Age", TypeName "System.Int32", IsNullable true.
            if (string.IsNullOrEmpty(this.Name))
                this.Name = name;

            if (string.IsNullOrEmpty(this.TypeName))
                this.SetKeywordType(type);

        }

        #endregion

        #region . Overrides .

        
        public override string ToString()
        {
            if (Value != null)
                return Value.ToString();
            return string.Empty;
        }


        #endregion

    }
}
