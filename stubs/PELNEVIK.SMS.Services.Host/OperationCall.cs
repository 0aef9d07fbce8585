using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace PELNEVIK.SMS.Services.Host
{
    /// <summary>
    /// One call of an operation: its name split into entity prefix and verb, its arguments and its table.
    /// </summary>
    internal class OperationCall
    {
        #region Constructor
        public OperationCall(MethodInfo method, object[] args, Guid userId)
        {
            OperationContractAttribute contract = method.GetCustomAttribute<OperationContractAttribute>();
            Method = method;
            Args = args;
            UserId = userId;
            Parameters = method.GetParameters();
            Name = contract != null && !string.IsNullOrEmpty(contract.Name) ? contract.Name : method.Name;
            int split = Name.IndexOf('_');
            Prefix = split < 0 ? string.Empty : Name.Substring(0, split);
            Verb = Name.Substring(split + 1);
        }
        #endregion

        #region Public Members
        public MethodInfo Method { get; private set; }
        public ParameterInfo[] Parameters { get; private set; }
        public object[] Args { get; private set; }
        public string Name { get; private set; }
        public string Prefix { get; private set; }
        public string Verb { get; private set; }
        public Guid UserId { get; private set; }
        public Type EntityType { get; set; }
        public List<JObject> Rows { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// The names of the fields a row of this table has: the entity's properties and those the rows hold.
        /// </summary>
        public IEnumerable<string> FieldNames()
        {
            IEnumerable<string> names = Rows.Count > 0 ? Rows[0].Properties().Select(p => p.Name) : Enumerable.Empty<string>();
            return EntityType == null ? names : EntityType.GetProperties().Select(p => p.Name).Union(names);
        }

        /// <summary>
        /// The first field named as one of the names (or as the entity prefix followed by it), ignoring case.
        /// </summary>
        public string Field(params string[] names)
        {
            List<string> fields = FieldNames().ToList();
            foreach (string name in names)
            {
                string field = fields.FirstOrDefault(f => string.Equals(f, name, StringComparison.OrdinalIgnoreCase))
                    ?? fields.FirstOrDefault(f => string.Equals(f, Prefix + name, StringComparison.OrdinalIgnoreCase));
                if (field != null)
                    return field;
            }
            return null;
        }

        /// <summary>
        /// The field a filter argument stands for: its name, or what follows the words of the entity's name in it
        /// ("portCityCode" -> PortCode, "cashBookDesc" -> Note, "portCityCountry" -> CountryID).
        /// </summary>
        public string FilterField(string name)
        {
            string field = Field(name);
            if (field != null || string.IsNullOrEmpty(name))
                return field;
            string[] words = Regex.Split(name, "(?<=[a-z0-9])(?=[A-Z])");
            int skip = 0;
            while (skip < words.Length - 1 && Prefix.IndexOf(words[skip], StringComparison.OrdinalIgnoreCase) >= 0)
                skip++;
            string rest = string.Concat(words.Skip(skip));
            if (string.Equals(rest, "ID", StringComparison.OrdinalIgnoreCase))
                return null;
            if (Regex.IsMatch(rest, "^(Desc|Description|Info|Note)$", RegexOptions.IgnoreCase))
                rest = "Note";
            List<string> fields = FieldNames().ToList();
            return Field(rest, rest + "ID")
                ?? fields.Where(f => f.EndsWith(rest, StringComparison.OrdinalIgnoreCase))
                    .OrderBy(f => Prefix.StartsWith(Regex.Match(f, "^[A-Z][a-z]*").Value, StringComparison.OrdinalIgnoreCase) ? 0 : 1).FirstOrDefault()
                ?? fields.FirstOrDefault(f => f.StartsWith(rest, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The code of the entity: the first text field whose name ends with "Code" ("Code" alone is a lookup value).
        /// </summary>
        public string CodeField()
        {
            return EntityType == null ? null : EntityType.GetProperties()
                .Where(p => p.PropertyType == typeof(string) && p.Name.EndsWith("Code") && p.Name != "Code")
                .Select(p => p.Name).FirstOrDefault();
        }

        public Type PropertyType(string field)
        {
            PropertyInfo property = EntityType == null ? null : EntityType.GetProperty(field);
            return property == null ? null : Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
        }

        /// <summary>
        /// Every Guid among the arguments (alone or in a list).
        /// </summary>
        public List<Guid> Ids()
        {
            return Args.OfType<Guid>().Concat(Args.OfType<IEnumerable<Guid>>().SelectMany(ids => ids)).ToList();
        }

        /// <summary>
        /// The first argument holding an entity or a list of them: JSON text or a typed object.
        /// </summary>
        public JToken EntityArgument()
        {
            foreach (object arg in Args)
            {
                string text = arg as string;
                if (text != null && (text.TrimStart().StartsWith("{") || text.TrimStart().StartsWith("[")))
                    return JToken.Parse(text);
                if (arg != null && text == null && !(arg is IEnumerable<Guid>) && !arg.GetType().IsPrimitive && !arg.GetType().IsValueType)
                    return JToken.FromObject(arg);
            }
            return null;
        }
        #endregion
    }
}
