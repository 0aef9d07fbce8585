/*
 * Shared presenter helpers: reading and setting the thread's current principal, exposing a fixed
 * system ID and the thread's culture, and turning an object's attributed properties into search
 * filters. The user-related getters expect Thread.CurrentPrincipal to hold a CustomPrincipal whose
 * identity is a CustomIdentity, as SetCurrentPrincipal sets up; any other principal makes their
 * casts fail.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using PELNEVIK.Libs.Core.Common.Sercurity;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Services.GateWay.Schema;
using System.Data;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;

namespace PELNEVIK.SMS.Console.Presenter
{
    internal static class UtilityHelper
    {
        public const int MAXIMUM_SEARCH_CONDITION = 10;

        public static bool IsForceChangePassword
        {
            get
            {
                CustomPrincipal currentPrincipal = (CustomPrincipal)Thread.CurrentPrincipal;
                CustomIdentity currentIdentity = (CustomIdentity)currentPrincipal.Identity;
                // The stored flag is a byte, compared with the hash code of BoolStatus.Yes cast to
                // byte.
                return currentIdentity.UserLogin.ForceChangePassword == (byte)SMS.Entity.Common.BoolStatus.Yes.GetHashCode();
            }
        }

        public static Guid SystemId
        {
            get
            {
                // A new Guid is parsed from the same constant string on every access.
                return new Guid("06D78C3B-F971-43ba-BEF9-0313557A4CFE");

            }
        }
        public static System.Globalization.CultureInfo CurrentCulture
        {
            get
            {
                return System.Threading.Thread.CurrentThread.CurrentCulture;
            }
        }

        public static void SetCurrentPrincipal (UserBase smsUser)
        {
            // The principal is built around the given user with empty profile and string lists.
            CustomPrincipal principal = new CustomPrincipal(smsUser, new List<ProfileConfigBase>(), new List<string>());
            System.Threading.Thread.CurrentPrincipal = principal;
        }

        public static UserBase GetCurrentUser()
        {
            CustomPrincipal currentPrincipal = (CustomPrincipal)Thread.CurrentPrincipal;
            CustomIdentity currentIdentity = (CustomIdentity)currentPrincipal.Identity;
            return currentIdentity.UserLogin;
        }

        /// <summary>
        /// Reflects over the public properties of T, the compile-time type rather than the runtime
        /// type of obj, and emits a filter for each one marked with KeywordAttribute. A property
        /// without IgnoreValueAttribute is skipped when IsDefaultIgnored says so. A property with
        /// the attribute bypasses that default test and is judged only by the attribute's
        /// IsIgnored. Each kept property takes its name, operator and keyword type from
        /// KeywordAttribute.
        /// </summary>
        public static List<KeywordInfo> MakeFilter<T>(T obj)
        {
            List<KeywordInfo> filters = new List<KeywordInfo>();
            foreach (PropertyInfo prop in typeof(T).GetProperties())
            {
                object value = prop.GetValue(obj, null);
                KeywordAttribute attrib = (KeywordAttribute)Attribute.GetCustomAttribute(prop, typeof(KeywordAttribute));
                IgnoreValueAttribute ignored = (IgnoreValueAttribute)Attribute.GetCustomAttribute(prop, typeof(IgnoreValueAttribute));
                if (attrib != null)
                {
                    if (ignored != null || !IgnoreValueAttribute.IsDefaultIgnored(value))
                    {
                        if (ignored == null || !ignored.IsIgnored(value))
                        {
                            KeywordInfo filter = new KeywordInfo() { Name = attrib.Name, Operator = attrib.Operator, Value = value };
                            filter.SetKeywordType(attrib.Type);
                            filter.Resolve(prop.PropertyType, prop.Name);
                            filters.Add(filter);
                        }
                    }
                }
            }
            return filters;
        }
    }
}
