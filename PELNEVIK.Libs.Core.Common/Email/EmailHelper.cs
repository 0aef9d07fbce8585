using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace PELNEVIK.Libs.Core.Common.Email
{
    public static class EmailHelper
    {
        /// <summary>
        /// Replaces each {TypeName.PropertyName} of the template by the property of the object of that type;
        /// placeholders that no object fills are left as they are
        /// </summary>
        public static string ParseObjectToEmailTemplate(string template, List<object> objects)
        {
            if (string.IsNullOrEmpty(template) || objects == null)
                return template;
            return Regex.Replace(template, @"\{(\w+)\.(\w+)\}", match =>
            {
                object owner = objects.FirstOrDefault(o => o != null && o.GetType().Name == match.Groups[1].Value);
                PropertyInfo property = owner == null ? null : owner.GetType().GetProperty(match.Groups[2].Value);
                if (property == null)
                    return match.Value;
                object value = property.GetValue(owner, null);
                return value == null ? string.Empty : value.ToString();
            });
        }
    }
}
