using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace PELNEVIK.SMS.Services.Host
{
    /// <summary>
    /// Builds at start one type implementing every contract: each method boxes its arguments, hands them with the
    /// operation's number to OperationDispatcher.Invoke and writes back the result and the out/ref values.
    /// </summary>
    internal static class ServiceTypeBuilder
    {
        #region Public Methods
        public static Type Build(Type[] contracts)
        {
            AssemblyBuilder assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(
                new AssemblyName("PELNEVIK.SMS.Services.Host.Dynamic"), AssemblyBuilderAccess.Run);
            TypeBuilder type = assembly.DefineDynamicModule("Services").DefineType("SmsService",
                TypeAttributes.Public | TypeAttributes.Class | TypeAttributes.Sealed, typeof(object), contracts);
            MethodInfo invoke = typeof(OperationDispatcher).GetMethod("Invoke");

            foreach (Type contract in contracts)
            {
                foreach (MethodInfo method in contract.GetMethods())
                {
                    ParameterInfo[] parameters = method.GetParameters();
                    MethodBuilder builder = type.DefineMethod(contract.Name + "." + method.Name,
                        MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final |
                        MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                        method.ReturnType, parameters.Select(p => p.ParameterType).ToArray());
                    ILGenerator il = builder.GetILGenerator();
                    LocalBuilder args = il.DeclareLocal(typeof(object[]));
                    il.Emit(OpCodes.Ldc_I4, parameters.Length);
                    il.Emit(OpCodes.Newarr, typeof(object));
                    il.Emit(OpCodes.Stloc, args);
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        Type parameterType = parameters[i].ParameterType;
                        Type valueType = parameterType.IsByRef ? parameterType.GetElementType() : parameterType;
                        if (parameters[i].IsOut && !parameters[i].IsIn)
                            continue;
                        il.Emit(OpCodes.Ldloc, args);
                        il.Emit(OpCodes.Ldc_I4, i);
                        il.Emit(OpCodes.Ldarg, i + 1);
                        if (parameterType.IsByRef)
                            il.Emit(OpCodes.Ldobj, valueType);
                        if (valueType.IsValueType)
                            il.Emit(OpCodes.Box, valueType);
                        il.Emit(OpCodes.Stelem_Ref);
                    }
                    il.Emit(OpCodes.Ldc_I4, OperationDispatcher.Register(method));
                    il.Emit(OpCodes.Ldloc, args);
                    il.Emit(OpCodes.Call, invoke);
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        if (!parameters[i].ParameterType.IsByRef)
                            continue;
                        Type valueType = parameters[i].ParameterType.GetElementType();
                        il.Emit(OpCodes.Ldarg, i + 1);
                        il.Emit(OpCodes.Ldloc, args);
                        il.Emit(OpCodes.Ldc_I4, i);
                        il.Emit(OpCodes.Ldelem_Ref);
                        il.Emit(OpCodes.Unbox_Any, valueType);
                        il.Emit(OpCodes.Stobj, valueType);
                    }
                    if (method.ReturnType == typeof(void))
                        il.Emit(OpCodes.Pop);
                    else
                        il.Emit(OpCodes.Unbox_Any, method.ReturnType);
                    il.Emit(OpCodes.Ret);
                    type.DefineMethodOverride(builder, method);
                }
            }
            return type.CreateType();
        }
        #endregion
    }
}
