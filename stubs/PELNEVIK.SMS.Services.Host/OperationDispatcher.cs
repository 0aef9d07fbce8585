using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Services.Host
{
    /// <summary>
    /// Serves every operation by convention from in-memory tables of JSON rows, one table per entity
    /// (the operation's prefix before the underscore), by the verb after the underscore.
    /// </summary>
    public static partial class OperationDispatcher
    {
        #region Private Members
        private static readonly List<MethodInfo> _Operations = new List<MethodInfo>();
        private static readonly Dictionary<string, List<JObject>> _Tables = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        private static readonly ILookup<string, Type> _EntityTypes = typeof(CompanyUser).Assembly.GetTypes()
            .Where(t => t.IsClass && t.IsPublic).ToLookup(t => t.Name, StringComparer.OrdinalIgnoreCase);
        private static readonly JsonSerializer _Serializer = JsonSerializer.Create(new JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });

        private static readonly string[] _DeletedNames = { "IsDelete" };
        private static readonly string[] _UserCreateNames = { "UserCreate" };
        private static readonly string[] _DateCreateNames = { "DateCreate" };
        private static readonly string[] _UserUpdateNames = { "UserUpdate" };
        private static readonly string[] _DateUpdateNames = { "DateUpdate" };
        #endregion

        #region Public Methods
        public static int Register(MethodInfo method)
        {
            _Operations.Add(method);
            return _Operations.Count - 1;
        }

        /// <summary>
        /// Empties the tables and fills them from the seed file: { "Table": [ rows ] }.
        /// </summary>
        public static void Load(string seedFile)
        {
            lock (_Tables)
            {
                _Tables.Clear();
                foreach (JProperty table in JObject.Parse(File.ReadAllText(seedFile)).Properties())
                {
                    Type type = _EntityTypes[table.Name].FirstOrDefault();
                    foreach (JObject row in table.Value)
                        Table(table.Name).Add(ToRow(type, row));
                }
            }
        }

        /// <summary>
        /// Called by every method of the emitted service type.
        /// </summary>
        public static object Invoke(int operation, object[] args)
        {
            OperationCall call = new OperationCall(_Operations[operation], args, CurrentUserId());
            object result;
            try
            {
                lock (_Tables)
                {
                    call.EntityType = EntityType(call);
                    call.Rows = Table(call.Prefix);
                    if (!ServeNamed(call, out result))
                        result = Serve(call);
                }
            }
            catch (FaultException)
            {
                throw;
            }
            catch (Exception ex)
            {
                System.Console.Error.WriteLine("{0}: {1}", call.Name, ex);
                throw new FaultException(ex.Message);
            }
            ParameterInfo[] parameters = call.Parameters;
            for (int i = 0; i < parameters.Length; i++)
            {
                Type type = parameters[i].ParameterType;
                if (type.IsByRef && args[i] == null && type.GetElementType().IsValueType)
                    args[i] = Activator.CreateInstance(type.GetElementType());
            }
            return Shape(call.EntityType != null && call.EntityType.GetProperty("SaltTxt") != null ? WithoutSecrets(result) : result, call.Method.ReturnType);
        }
        #endregion

        #region Conventions
        private static object Serve(OperationCall call)
        {
            string verb = call.Verb;
            Match getBy = Regex.Match(verb, "^Get[A-Za-z]*?By([A-Za-z]+)$");
            if (Starts(verb, "CreateNew") || Starts(verb, "ContinueCreate") || Starts(verb, "Update") || Starts(verb, "Save"))
                return Save(call);
            if (Is(verb, "SoftDelete") || Is(verb, "Undelete"))
            {
                string field = call.Field(_DeletedNames) ?? "IsDelete";
                foreach (JObject row in call.Rows.Where(r => call.Ids().Contains(Id(r))))
                {
                    row[field] = Flag(call.PropertyType(field), Is(verb, "SoftDelete"));
                    Stamp(call, row, _UserUpdateNames, _DateUpdateNames);
                }
                return null;
            }
            if (Starts(verb, "Delete"))
                return call.Rows.RemoveAll(r => call.Ids().Contains(Id(r)));
            if (Starts(verb, "IsDuplicate") || Starts(verb, "CheckDuplicate"))
                return IsDuplicate(call);
            if (getBy.Success && call.Args.Length > 0)
            {
                string key = getBy.Groups[1].Value;
                string field = call.FilterField(key) ?? call.FilterField(call.Parameters[0].Name);
                if (field != null)
                {
                    JArray found = new JArray(call.Rows.Where(r => Same(r[field], call.Args[0])));
                    bool many = call.Method.ReturnType == typeof(string)
                        ? verb.Contains("List") || (!Is(key, "ID") && key.EndsWith("ID", StringComparison.OrdinalIgnoreCase))
                        : IsList(call.Method.ReturnType);
                    return many ? found : found.FirstOrDefault();
                }
            }
            string listField = Regex.IsMatch(verb, "^GetList[A-Za-z]+$") ? call.Field(verb.Substring(7)) : null;
            if (listField != null)
                return new JArray(call.Rows.Select(r => r[listField]));   // the values in use, as uniqueness sees them
            if (Starts(verb, "Get") || Starts(verb, "AutoLoad") || Starts(verb, "Search"))
                return Query(call);
            return null;
        }

        /// <summary>
        /// Inserts the entities given (new ID, created info) or replaces those whose ID is there (updated info).
        /// </summary>
        private static JToken Save(OperationCall call)
        {
            JToken input = call.EntityArgument();
            if (input == null)
                return SetFields(call);
            JArray saved = new JArray();
            foreach (JObject item in Items(input))
            {
                JObject row = ToRow(call.EntityType, item);
                int index = call.Rows.FindIndex(r => Id(r) == Id(row) && Id(row) != Guid.Empty);
                if (index < 0 && input is JArray && IsSet(row[call.Field(_DeletedNames) ?? "IsDelete"]))
                    continue;   // a new row of a list marked deleted (removed by the user) is not inserted
                if (index < 0)
                    row["ID"] = Id(row) == Guid.Empty ? Guid.NewGuid() : Id(row);
                CheckUnique(call, row);
                Secure(call, row, index < 0 ? null : call.Rows[index]);
                if (index < 0)
                {
                    Stamp(call, row, _UserCreateNames, _DateCreateNames);
                    call.Rows.Add(row);
                }
                else
                {
                    foreach (string name in _UserCreateNames.Concat(_DateCreateNames).Where(n => call.Rows[index][n] != null))
                        row[name] = call.Rows[index][name];
                    Stamp(call, row, _UserUpdateNames, _DateUpdateNames);
                    call.Rows[index] = row;
                }
                saved.Add(row);
            }
            if (input is JObject)
                SaveChildren(call, Id((JObject)saved[0]));
            return input is JArray ? (JToken)saved : saved.FirstOrDefault();
        }

        /// <summary>
        /// The other JSON arguments named after an entity that refers to this one ("contactDetailsJson" holding
        /// ContactDetail rows with a ContactID) replace the rows of that entity belonging to the saved one.
        /// </summary>
        private static void SaveChildren(OperationCall call, Guid parentId)
        {
            for (int i = 0; i < call.Args.Length; i++)
            {
                string text = call.Args[i] as string;
                Type child = _EntityTypes.Select(g => g.First()).Where(t => call.Parameters[i].Name.IndexOf(t.Name, StringComparison.OrdinalIgnoreCase) >= 0)
                    .OrderByDescending(t => t.Name.Length).FirstOrDefault();
                string key = child == null ? null : call.Prefix + "ID";
                if (string.IsNullOrEmpty(text) || child == null || child.GetProperty(key) == null || !text.TrimStart().StartsWith("["))
                    continue;
                List<JObject> rows = Table(child.Name);
                rows.RemoveAll(r => Same(r[key], parentId));
                foreach (JObject item in Items(JToken.Parse(text)))
                {
                    JObject row = ToRow(child, item);
                    row[key] = parentId;
                    row["ID"] = Id(row) == Guid.Empty ? Guid.NewGuid() : Id(row);
                    rows.Add(row);
                }
            }
        }

        /// <summary>
        /// An update of some fields of one row: the Guid argument names the row, the other arguments its fields.
        /// </summary>
        private static JToken SetFields(OperationCall call)
        {
            JObject target = call.Rows.FirstOrDefault(r => call.Ids().Contains(Id(r)));
            if (target == null)
                return null;
            for (int i = 0; i < call.Args.Length; i++)
            {
                string field = call.Field(call.Parameters[i].Name);
                if (field != null && !Is(field, "ID") && !call.Parameters[i].ParameterType.IsByRef)
                    target[field] = call.Args[i] == null ? JValue.CreateNull() : JToken.FromObject(call.Args[i]);
            }
            Stamp(call, target, _UserUpdateNames, _DateUpdateNames);
            return target;
        }

        /// <summary>
        /// Whether another row (not the one whose ID is given) has the same code.
        /// </summary>
        private static bool IsDuplicate(OperationCall call)
        {
            Guid id = call.Ids().FirstOrDefault();
            for (int i = 0; i < call.Args.Length; i++)
            {
                string code = call.Args[i] as string;
                string field = call.FilterField(call.Parameters[i].Name) ?? call.CodeField();
                if (!string.IsNullOrEmpty(code) && field != null && call.Rows.Any(r => Id(r) != id && Same(r[field], code.Trim())))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Refuses a row whose code another row has.
        /// </summary>
        private static void CheckUnique(OperationCall call, JObject row)
        {
            string field = call.CodeField();
            string code = field == null ? null : (string)row[field];
            if (!string.IsNullOrEmpty(code) && call.Rows.Any(r => Id(r) != Id(row) && Same(r[field], code.Trim())))
                throw new FaultException(string.Format("The code '{0}' already exists.", code));
        }

        /// <summary>
        /// The rows whose fields match the non-empty filter arguments by name; a deleted-flag argument picks deleted rows.
        /// </summary>
        private static JArray Query(OperationCall call)
        {
            bool deleted = false;
            List<KeyValuePair<string, object>> filters = new List<KeyValuePair<string, object>>();
            for (int i = 0; i < call.Args.Length; i++)
            {
                ParameterInfo parameter = call.Parameters[i];
                object value = call.Args[i];
                if (parameter.ParameterType.IsByRef && parameter.IsOut)
                    continue;
                if (parameter.Name.IndexOf("Delete", StringComparison.OrdinalIgnoreCase) >= 0 && value != null && !(value is string))
                {
                    deleted = Convert.ToBoolean(value);
                    continue;
                }
                IEnumerable<KeywordInfo> keywords = value as IEnumerable<KeywordInfo>;
                if (keywords != null)
                    filters.AddRange(keywords.Select(k => new KeyValuePair<string, object>(call.FilterField(k.Name), k.Value)));
                else
                    filters.Add(new KeyValuePair<string, object>(call.FilterField(parameter.Name), value));
            }
            string deletedField = call.Field(_DeletedNames);
            deleted |= filters.Any(f => f.Key != null && f.Key == deletedField && !IsEmpty(f.Value));   // a keyword on the deleted flag
            filters.RemoveAll(f => f.Key == null || f.Key == deletedField || IsEmpty(f.Value));
            return new JArray(call.Rows.Where(r => IsSet(deletedField == null ? null : r[deletedField]) == deleted
                && filters.GroupBy(f => f.Value).All(g => g.Any(f => f.Value is string   // one value given for several fields: any of them
                    ? r[f.Key] != null && r[f.Key].ToString().IndexOf(((string)f.Value).Trim(), StringComparison.OrdinalIgnoreCase) >= 0
                    : Same(r[f.Key], f.Value)))));
        }
        #endregion

        #region Helpers
        private static List<JObject> Table(string name)
        {
            List<JObject> rows;
            if (!_Tables.TryGetValue(name, out rows))
                _Tables.Add(name, rows = new List<JObject>());
            return rows;
        }

        /// <summary>
        /// A row holding every property of the entity type (when there is one), from JSON or a typed object.
        /// </summary>
        private static JObject ToRow(Type entityType, JToken value)
        {
            JObject row = (JObject)value.DeepClone();
            if (entityType == null)
                return row;
            JObject typed = JObject.FromObject(value.ToObject(entityType, _Serializer), _Serializer);
            foreach (JProperty extra in row.Properties().Where(p => typed.Property(p.Name, StringComparison.OrdinalIgnoreCase) == null).ToList())
                typed.Add(extra.Name, extra.Value);
            return typed;
        }

        /// <summary>
        /// The entity type named as the prefix, the one the signature uses first.
        /// </summary>
        private static Type EntityType(OperationCall call)
        {
            List<Type> signature = call.Parameters.Select(p => p.ParameterType).Concat(new[] { call.Method.ReturnType })
                .Select(t => t.IsByRef ? t.GetElementType() : t)
                .SelectMany(t => t.IsGenericType ? t.GetGenericArguments() : new[] { t }).ToList();
            return _EntityTypes[call.Prefix].OrderBy(t => signature.Contains(t) ? 0 : 1).FirstOrDefault();
        }

        /// <summary>
        /// A copy of the result without the password hash and salt of user rows.
        /// </summary>
        private static object WithoutSecrets(object result)
        {
            JToken token = result as JToken;
            if (token == null || token is JValue)
                return result;
            token = token.DeepClone();
            foreach (JObject row in Items(token))
            {
                row.Remove("Password");
                row.Remove("SaltTxt");
            }
            return token;
        }

        private static IEnumerable<JObject> Items(JToken token)
        {
            return token is JArray ? token.Children<JObject>().ToList() : new List<JObject>() { (JObject)token };
        }

        private static Guid Id(JObject row)
        {
            JToken id = row["ID"];
            Guid value;
            return id != null && Guid.TryParse(id.ToString(), out value) ? value : Guid.Empty;
        }

        /// <summary>
        /// Fills the first of the named user/date fields the entity has with the calling user and the time now.
        /// </summary>
        private static void Stamp(OperationCall call, JObject row, string[] userNames, string[] dateNames)
        {
            string userField = call.Field(userNames);
            string dateField = call.Field(dateNames);
            if (userField != null)
            {
                JObject user = Table("CompanyUser").FirstOrDefault(u => Id(u) == call.UserId);
                row[userField] = call.PropertyType(userField) == typeof(Guid)
                    ? new JValue(call.UserId) : new JValue(user == null ? null : (string)user["UserCode"]);
            }
            if (dateField != null)
                row[dateField] = DateTime.Now;
        }

        private static JValue Flag(Type type, bool value)
        {
            return type == typeof(bool) ? new JValue(value) : new JValue(value ? 1 : 0);
        }

        private static bool IsSet(JToken token)
        {
            return token != null && (token.Type == JTokenType.Boolean ? (bool)token : token.Type == JTokenType.Integer && (long)token != 0);
        }

        private static bool Same(JToken token, object value)
        {
            if (token == null || value == null)
                return false;
            return string.Equals(token.Type == JTokenType.Boolean ? ((bool)token ? "1" : "0") : token.ToString(),
                value is bool ? ((bool)value ? "1" : "0") : value.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsEmpty(object value)
        {
            if (value == null || value is DateTime || value is bool)
                return true;
            if (value is string)
                return ((string)value).Trim().Length == 0;
            if (value is Guid)
                return (Guid)value == Guid.Empty;
            if (value is IConvertible)
                return Convert.ToDecimal(value) <= 0 || Convert.ToDecimal(value) == 255;   // 0, the presenters' -1 and 255 ("all") mean "no value"
            return false;
        }

        private static bool IsList(Type type)
        {
            return type != typeof(string) && typeof(IEnumerable).IsAssignableFrom(type);
        }

        /// <summary>
        /// The result as the contract returns it: JSON for a string, the typed object otherwise.
        /// </summary>
        private static object Shape(object result, Type type)
        {
            if (type == typeof(void))
                return null;
            if (type == typeof(string))
                return result as string ?? JsonConvert.SerializeObject(result);
            JToken token = result as JToken;
            if (token != null && token.Type != JTokenType.Null)
            {
                if (IsList(type) && token is JObject)
                    token = new JArray(token);
                else if (!IsList(type) && token is JArray)
                    token = token.FirstOrDefault();
            }
            if (token != null)
                return token.ToObject(type, _Serializer);
            if (result == null)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(result))
                return result;
            return Convert.ChangeType(result, Nullable.GetUnderlyingType(type) ?? type);
        }

        private static bool Starts(string verb, string start)
        {
            return verb.StartsWith(start, StringComparison.OrdinalIgnoreCase);
        }

        private static bool Is(string verb, string other)
        {
            return string.Equals(verb, other, StringComparison.OrdinalIgnoreCase);
        }

        private static Guid CurrentUserId()
        {
            OperationContext context = OperationContext.Current;
            int index = context == null ? -1 : context.IncomingMessageHeaders.FindHeader("WCF_HEARDER_USERID", "WCF_HEARDER_CUSTOMHEADER");
            return index < 0 ? Guid.Empty : context.IncomingMessageHeaders.GetHeader<Guid>(index);
        }
        #endregion
    }
}
