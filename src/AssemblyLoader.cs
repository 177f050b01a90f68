#region   Referenced Assemblies

using System;
using System.Reflection;
using System.Reflection.Emit;

#endregion

#region DallaRex.PowerShell

namespace DallaRex.PowerShell
{
    #region Assemblies

    #region AssemblyLoader
    /// <summary>
    /// Fills static delegate fields of a type that is resolved from this module's metadata tokens,
    /// binding each field to a method.
    /// </summary>
    internal static class AssemblyLoader
    {
        private static readonly ModuleHandle assemblyHandle;

        #region Constructor
        /// <summary>
        /// The handle always comes from the first module of the executing assembly, so every token
        /// passed later must belong to that module.
        /// </summary>
        static AssemblyLoader()
        {
            var assemblyType = typeof(Object).Assembly.GetType();
            if (assemblyType != null)
            {
                assemblyHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }
        #endregion

        #region Members

        #region void ImportReflectedDelegate(int typeHandleIndex, int methodHandleIndex, int methodDeclaringTypeHandleIndex)
        /// <summary>
        /// Takes the tokens of the type that owns the fields and of the target method. The third
        /// token supplies the declaring type for generic context.
        /// </summary>
        public static void ImportReflectedDelegate(int typeHandleIndex, int methodHandleIndex,
            int methodDeclaringTypeHandleIndex)
        {
            #region Implementation

            Type declaringType;
            MethodBase methodBase;

            try
            {
                var typeHandle = assemblyHandle.ResolveTypeHandle(typeHandleIndex);

                declaringType = Type.GetTypeFromHandle(typeHandle);

                // When the sentinel is given, the method is resolved without a declaring type. Any
                // other value resolves that type and passes it as context.
                if (methodDeclaringTypeHandleIndex == 0xffffff)
                {
                    var methodHandle = assemblyHandle.ResolveMethodHandle(methodHandleIndex);

                    methodBase = MethodBase.GetMethodFromHandle(methodHandle);
                }
                else
                {
                    var methodHandle = assemblyHandle.ResolveMethodHandle(methodHandleIndex);
                    var declaringTypeHandle = assemblyHandle.ResolveTypeHandle(methodDeclaringTypeHandleIndex);

                    methodBase = MethodBase.GetMethodFromHandle(methodHandle, declaringTypeHandle);
                }
            }
            catch (Exception)
            {
                throw;
            }

            var methodInfo = methodBase as MethodInfo;
            // Every non-public static field receives a delegate to the same method. A field whose
            // delegate type does not fit is skipped by the empty catch.
            var fieldInfos = declaringType.GetFields(BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.GetField);

            foreach (var fieldInfo in fieldInfos)
            {
                try
                {
                    Delegate assemblyDelegate;


                    if (methodInfo.IsStatic)
                    {
                        assemblyDelegate = Delegate.CreateDelegate(fieldInfo.FieldType, methodInfo);
                    }
                    else
                    {
                        // Instance methods need a wrapper whose first parameter is the receiver.
                        // With two method parameters, for example, parameterCount is 3.
                        var parameterInfos = methodInfo.GetParameters();
                        var parameterCount = parameterInfos.Length + 1;
                        var parameterTypes = new Type[parameterCount];

                        // A value-type receiver must be passed by reference so the call sees the
                        // original instance, not a copy.
                        if (methodInfo.DeclaringType.IsValueType)
                        {
                            parameterTypes[0] = methodInfo.DeclaringType.MakeByRefType();
                        }
                        else
                        {
                            parameterTypes[0] = typeof(Object);
                        }

                        for (var i = 1; i < parameterCount; i++)
                        {
                            parameterTypes[i] = parameterInfos[i - 1].ParameterType;
                        }

                        var dynamicMethod = new DynamicMethod(string.Empty, methodInfo.ReturnType, parameterTypes, declaringType, true);
                        var emitter = dynamicMethod.GetILGenerator();

                        // Ldarg_0 through Ldarg_3 have short forms. Any argument from index 4
                        // upward needs Ldarg_S with an explicit index.
                        emitter.Emit(OpCodes.Ldarg_0);

                        if (parameterCount > 1)
                            emitter.Emit(OpCodes.Ldarg_1);

                        if (parameterCount > 2)
                            emitter.Emit(OpCodes.Ldarg_2);

                        if (parameterCount > 3)
                            emitter.Emit(OpCodes.Ldarg_3);

                        if (parameterCount > 4)
                        {
                            for (var i = 4; i < parameterCount; i++)
                            {
                                emitter.Emit(OpCodes.Ldarg_S, i);
                            }
                        }

                        // The call opcode depends on the field's accessibility, not on the method.
                        emitter.Emit(fieldInfo.IsFamilyOrAssembly ? OpCodes.Callvirt : OpCodes.Call, methodInfo);
                        emitter.Emit(OpCodes.Ret);

                        // The delegate type is declaringType itself, not the field type, so the
                        // field type must accept it or SetValue throws into the empty catch.
                        assemblyDelegate = dynamicMethod.CreateDelegate(declaringType);
                    }

                    fieldInfo.SetValue(null, assemblyDelegate);
                }
                catch (Exception)
                {

                }
            }

            #endregion
        }
        #endregion
        #endregion
    }
    #endregion

    #region CrcUtil
    internal static class CrcUtil
    {
        #region Methods

        #region Public static UInt32 CalculateChecksum(string text)
        /// <summary>
        /// Returns 0 for null. Only even indexes feed the hash. For "ab", for example, only 'a' is
        /// used: (97 ^ 5381) * 37.
        /// </summary>
        public static UInt32 CalculateChecksum(string text)
        {
            #region Implementation

            UInt32 result = 0;

            if (text != null)
            {
                var adjusted = 5381;
                var index = 0;

                while (index < text.Length)
                {
                    // The multiply runs in unchecked int arithmetic and wraps on overflow. The
                    // cast below reinterprets the bits as unsigned.
                    adjusted = (((int)text[index]) ^ adjusted) * 37;
                    index += 2;
                }

                result = (uint)adjusted;
            }

            return result;

            #endregion
        }
        #endregion
        #endregion
    }
    #endregion

    #region StoreManager
    /// <summary>
    /// Same token resolution as AssemblyLoader, but the method is a constructor and each field gets
    /// a factory delegate.
    /// </summary>
    internal static class StoreManager
    {
        private static readonly ModuleHandle assemblyHandle;

        #region Constructor
        static StoreManager()
        {
            var assemblyType = typeof(Object).Assembly.GetType();
            if (assemblyType != null)
            {
                assemblyHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }
        #endregion

        #region Members

        #region void ImportReflectedDelegate(int typeHandleIndex, int methodHandleIndex, int methodDeclaringTypeHandleIndex)
        public static void ImportReflectedDelegate(int typeHandleIndex, int methodHandleIndex,
            int methodDeclaringTypeHandleIndex)
        {
            #region Implementation

            try
            {
                var declaringType = Type.GetTypeFromHandle(assemblyHandle.ResolveTypeHandle(typeHandleIndex));
                MethodBase methodBase;

                if (methodDeclaringTypeHandleIndex == 0xffffff)
                {
                    var methodHandle = assemblyHandle.ResolveMethodHandle(methodHandleIndex);

                    methodBase = MethodBase.GetMethodFromHandle(methodHandle);
                }
                else
                {
                    var methodHandle = assemblyHandle.ResolveMethodHandle(methodHandleIndex);
                    var declaringTypeHandle = assemblyHandle.ResolveTypeHandle(methodDeclaringTypeHandleIndex);

                    methodBase = MethodBase.GetMethodFromHandle(methodHandle, declaringTypeHandle);
                }

                // A non-constructor yields null here. The NullReferenceException that follows is
                // swallowed per field.
                var methodInfo = methodBase as ConstructorInfo;
                var fieldInfos = declaringType.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);
                var fieldCount = fieldInfos.Length;
                
                for (var i = 0; i < fieldCount; i++)
                {
                    var fieldInfo = fieldInfos[i];

                    try
                    {
                        var parameterInfos = methodInfo.GetParameters();
                        var parameterCount = parameterInfos.Length;
                        var parameterTypes = new Type[parameterCount];

                        for (var p = 0; p < parameterCount; p++)
                        {
                            parameterTypes[p] = parameterInfos[p].ParameterType;
                        }

                        // The return type is the constructed type, and the parameters match the
                        // constructor one-for-one, with no receiver slot.
                        var dynamicMethod = new DynamicMethod(string.Empty, methodInfo.DeclaringType, parameterTypes, declaringType, true);
                        var emitter = dynamicMethod.GetILGenerator();

                        // Unlike the instance-call path, argument 0 is a real constructor
                        // argument, so it is loaded only when at least one exists.
                        if (parameterCount > 0)
                            emitter.Emit(OpCodes.Ldarg_0);

                        if (parameterCount > 1)
                            emitter.Emit(OpCodes.Ldarg_1);

                        if (parameterCount > 2)
                            emitter.Emit(OpCodes.Ldarg_2);

                        if (parameterCount > 3)
                            emitter.Emit(OpCodes.Ldarg_3);

                        if (parameterCount > 4)
                        {
                            for (var p = 4; p < parameterCount; p++)
                            {
                                emitter.Emit(OpCodes.Ldarg_S, p);
                            }
                        }

                        // Newobj allocates the object and runs the constructor, and the new
                        // instance is returned.
                        emitter.Emit(OpCodes.Newobj, methodInfo);
                        emitter.Emit(OpCodes.Ret);

                        var assemblyDelegate = dynamicMethod.CreateDelegate(declaringType);

                        fieldInfo.SetValue(null, assemblyDelegate);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            #endregion
        }
        #endregion
        #endregion
    }
    #endregion

    #region StreamLoader
    /// <summary>
    /// Binds fields to a constructor called on an existing instance, passed by reference, without
    /// allocating.
    /// </summary>
    internal static class StreamLoader
    {
        private static readonly ModuleHandle assemblyHandle;

        #region Constructor
        static StreamLoader()
        {
            var assemblyType = typeof(Object).Assembly.GetType();
            if (assemblyType != null)
            {
                assemblyHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }
        #endregion

        #region Members

        #region void ImportReflectedDelegate(int typeHandleIndex, int methodHandleIndex, int methodDeclaringTypeHandleIndex)
        public static void ImportReflectedDelegate(int typeHandleIndex, int methodHandleIndex, int methodDeclaringTypeHandleIndex)
        {
            #region Implementation

            try
            {
                var declaringType = Type.GetTypeFromHandle(assemblyHandle.ResolveTypeHandle(typeHandleIndex));
                MethodBase methodBase;

                if (methodDeclaringTypeHandleIndex == 0xffffff)
                {
                    var methodHandle = assemblyHandle.ResolveMethodHandle(methodHandleIndex);

                    methodBase = MethodBase.GetMethodFromHandle(methodHandle);
                }
                else
                {
                    var methodHandle = assemblyHandle.ResolveMethodHandle(methodHandleIndex);
                    var declaringTypeHandle = assemblyHandle.ResolveTypeHandle(methodDeclaringTypeHandleIndex);

                    methodBase = MethodBase.GetMethodFromHandle(methodHandle, declaringTypeHandle);
                }

                var methodInfo = methodBase as ConstructorInfo;
                var fieldInfos = declaringType.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);
                var fieldCount = fieldInfos.Length;

                for (var i = 0; i < fieldCount; ++i)
                {
                    var fieldInfo = fieldInfos[i];

                    try
                    {
                        var parameterInfos = methodInfo.GetParameters();
                        var parameterCount = parameterInfos.Length + 1;
                        var parameterTypes = new Type[parameterCount];

                        // The first parameter is always a by-ref of the declaring type, even for
                        // reference types, so the constructor runs on that storage in place.
                        parameterTypes[0] = methodInfo.DeclaringType.MakeByRefType();

                        for (var p = 1; p < parameterCount; p++)
                        {
                            parameterTypes[p] = parameterInfos[p - 1].ParameterType;
                        }

                        // Returns void, because the constructor only initialises the instance
                        // passed in argument 0.
                        var dynamicMethod = new DynamicMethod(string.Empty, null, parameterTypes, declaringType, true);
                        var emitter = dynamicMethod.GetILGenerator();

                        if (parameterCount > 0)
                            emitter.Emit(OpCodes.Ldarg_0);

                        if (parameterCount > 1)
                            emitter.Emit(OpCodes.Ldarg_1);

                        if (parameterCount > 2)
                            emitter.Emit(OpCodes.Ldarg_2);

                        if (parameterCount > 3)
                            emitter.Emit(OpCodes.Ldarg_3);

                        if (parameterCount > 4)
                        {
                            for (var p = 4; p < parameterCount; p++)
                            {
                                emitter.Emit(OpCodes.Ldarg_S, p);
                            }
                        }

                        // Call rather than Newobj, so the constructor runs as an ordinary method
                        // on the referenced instance.
                        emitter.Emit(OpCodes.Call, methodInfo);
                        emitter.Emit(OpCodes.Ret);

                        var assemblyDelegate = dynamicMethod.CreateDelegate(declaringType);

                        fieldInfo.SetValue(null, assemblyDelegate);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            catch (Exception)
            {
                throw;
            }


            #endregion
        }
        #endregion
        #endregion
    }
    #endregion
    #endregion
}
#endregion
