using System;

namespace PELNEVIK.Libs.Core.Common.Helper
{
    public static class TypeHelper
    {
        /// <summary>
        /// Calls the generic method of TOwner (static when target is null) with the given type arguments
        /// </summary>
        public static object InvokeGenericMethod<TOwner>(string methodName, Type[] typeArguments, object target, params object[] args)
        {
            return typeof(TOwner).GetMethod(methodName).MakeGenericMethod(typeArguments).Invoke(target, args);
        }
    }
}
