// Stand-in for Il2CppInterop.Runtime's IL2CPP, Il2CppException and Il2CppClassPointerStore, which no
// registry reached here serves. The il2cpp_* members and the Get* look-ups call into the stand-in
// for the native runtime (Il2CppNative.NativeRuntime), as the real ones call native code.
using System;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppNative;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
    /// <summary>
    /// The native class of that namespace and name in the image of that file name, or zero.
    /// </summary>
    public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
        NativeRuntime.ClassFromName(assemblyName, namespaze, className);

    /// <summary>
    /// The class's field of that name, or zero.
    /// </summary>
    public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => NativeRuntime.FieldFromName(clazz, fieldName);

    /// <summary>
    /// The class's method of that metadata token, or zero.
    /// </summary>
    public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => NativeRuntime.MethodFromToken(clazz, token);

    public static void il2cpp_runtime_class_init(IntPtr klass) => NativeRuntime.ClassInit(klass);

    public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.ObjectNew(klass);

    public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) =>
        NativeRuntime.ObjectGetVirtualMethod(obj, method);

    public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) =>
        NativeRuntime.RuntimeInvoke(method, obj, (IntPtr)param, ref exc);

    public static void il2cpp_field_static_get_value(IntPtr field, void* value) =>
        NativeRuntime.FieldStaticGetValue(field, (IntPtr)value);

    public static void il2cpp_field_static_set_value(IntPtr field, void* value) =>
        NativeRuntime.FieldStaticSetValue(field, (IntPtr)value);

    /// <summary>
    /// The wrapped pointer, or zero for null.
    /// </summary>
    public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

    public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) =>
        obj?.Pointer ?? throw new NullReferenceException();
}

/// <summary>
/// A native exception, rethrown in managed code.
/// </summary>
public class Il2CppException : Exception
{
    private Il2CppException(string message)
        : base(message)
    {
    }

    /// <summary>
    /// Throws when a native call handed back an exception object, that is a pointer other than zero.
    /// </summary>
    public static void RaiseExceptionIfNecessary(IntPtr returnedException)
    {
        if (returnedException != IntPtr.Zero)
            throw new Il2CppException(NativeRuntime.ExceptionMessage(returnedException));
    }
}

/// <summary>
/// The native class of a managed wrapper type, set by that type's static constructor.
/// </summary>
public static class Il2CppClassPointerStore<T>
{
    public static IntPtr NativeClassPtr;
}
