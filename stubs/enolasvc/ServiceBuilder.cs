// Stand-in for the enola application server (enolasvc): builds at start the class that implements the
// service contract. Every operation of the contract hands its name and arguments on to Dispatcher.Invoke,
// so the stand-in follows the contract as it grows without a hand-written method per operation.
using System;
using System.Reflection;
using System.Reflection.Emit;

namespace enolasvc
{
    public static class ServiceBuilder
    {
        /// <summary>
        /// Emits a public class with a parameterless constructor that implements the given interface.
        /// </summary>
        public static Type Build(Type contract)
        {
            var assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("enolasvc.Service"), AssemblyBuilderAccess.Run);
            var module = assembly.DefineDynamicModule("enolasvc.Service");
            var type = module.DefineType("enolasvc.Service.EnolaService", TypeAttributes.Public | TypeAttributes.Class | TypeAttributes.Sealed, typeof(object), new[] { contract });
            type.DefineDefaultConstructor(MethodAttributes.Public);

            var invoke = typeof(Dispatcher).GetMethod(nameof(Dispatcher.Invoke), BindingFlags.Public | BindingFlags.Static);
            var typeFromHandle = typeof(Type).GetMethod(nameof(Type.GetTypeFromHandle));

            foreach (var method in contract.GetMethods())
            {
                var parameters = method.GetParameters();
                var parameterTypes = Array.ConvertAll(parameters, p => p.ParameterType);
                var impl = type.DefineMethod(method.Name,
                    MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                    method.ReturnType, parameterTypes);
                var il = impl.GetILGenerator();

                // Dispatcher.Invoke(name, new object[] { args... }, typeof(ReturnType))
                il.Emit(OpCodes.Ldstr, method.Name);
                il.Emit(OpCodes.Ldc_I4, parameters.Length);
                il.Emit(OpCodes.Newarr, typeof(object));
                for (int i = 0; i < parameters.Length; i++)
                {
                    il.Emit(OpCodes.Dup);
                    il.Emit(OpCodes.Ldc_I4, i);
                    il.Emit(OpCodes.Ldarg, i + 1);
                    if (parameterTypes[i].IsValueType)
                    {
                        il.Emit(OpCodes.Box, parameterTypes[i]);
                    }
                    il.Emit(OpCodes.Stelem_Ref);
                }
                il.Emit(OpCodes.Ldtoken, method.ReturnType);
                il.Emit(OpCodes.Call, typeFromHandle);
                il.Emit(OpCodes.Call, invoke);

                if (method.ReturnType == typeof(void))
                {
                    il.Emit(OpCodes.Pop);
                }
                else if (method.ReturnType.IsValueType)
                {
                    il.Emit(OpCodes.Unbox_Any, method.ReturnType);
                }
                else
                {
                    il.Emit(OpCodes.Castclass, method.ReturnType);
                }
                il.Emit(OpCodes.Ret);
                type.DefineMethodOverride(impl, method);
            }

            return type.CreateType();
        }
    }
}
