using System;
using System.Linq;
using System.Reflection;

namespace PELNEVIK.Libs.Core.Common.Helper
{
    public static class TypeHelper
    {
        /// <summary>
        /// Calls a generic method of TOwner (public or not; static when target is null) with the given type arguments
        /// </summary>
        public static object InvokeGenericMethod<TOwner>(string methodName, Type[] typeArguments, object target, params object[] args)
        {
            MethodInfo method = typeof(TOwner).GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance)
                .First(m => m.Name == methodName && m.IsGenericMethodDefinition
                            && m.GetGenericArguments().Length == typeArguments.Length && m.GetParameters().Length == args.Length);
            return method.MakeGenericMethod(typeArguments).Invoke(target, args);
        }
    }
}
