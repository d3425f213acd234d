// Stand-in for the native IL2CPP runtime, the game's native code, which is the host and can't be had
// here. It keeps images, classes, static fields, methods and objects in this process and hands out a
// stable pointer for each, as the native runtime does. Its classes are the ones the library looks up;
// their method bodies do what the methods' names say. The Il2CppInterop stand-in calls it; the host's
// side has DefineClass alone.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Il2CppNative;

public static class NativeRuntime
{
    /// <summary>
    /// Method tokens are numbered in each image in order of definition, from 0x06000001.
    /// </summary>
    private const int MethodTokenBase = 0x06000000;

    private static readonly Dictionary<string, List<NativeClass>> Images = new();

    static NativeRuntime()
    {
        const string Engine = "UnityEngine.CoreModule.dll", Framework = "GlobalFramework-ASM.dll";
        var monoBehaviour = DefineClass(Engine, "UnityEngine", "MonoBehaviour", IntPtr.Zero);
        DefineClass(Engine, "UnityEngine", "Transform", IntPtr.Zero);
        DefineClass(Framework, "Globals", "IGlobal", IntPtr.Zero, ("OnNetworkInitialized", null));

        var root = new NativeField { Name = "s_root" };
        var globalMain = new NativeField { Name = "<GlobalMain>k__BackingField" };
        var methods = new List<(string, Func<IntPtr, IntPtr, IntPtr>)>
        {
            ("SetRoot", (_, args) => { root.Value = Marshal.ReadIntPtr(args); return IntPtr.Zero; }),
            ("GetRoot", (_, _) => root.Value),
            ("get_GlobalMain", (_, _) => globalMain.Value),
            ("set_GlobalMain", (_, args) => { globalMain.Value = Marshal.ReadIntPtr(args); return IntPtr.Zero; }),
            ("Setup", null),
        };
        foreach (var name in new[] { "PostSetup", "OnSteamInitialized", "OnResetSession", "OnLevelCleanup",
            "OnLevelCleanupPreparation", "OnPrepareForRecall", "OnPaused", "OnUnpaused", "OnQuit", ".ctor" })
            methods.Add((name, (_, _) => IntPtr.Zero));
        var globalManager = DefineClass(Framework, "Globals", "GlobalManager", monoBehaviour, methods.ToArray());
        Get<NativeClass>(globalManager).Fields.AddRange([root, globalMain]);
    }

    /// <summary>
    /// Defines a native class in the image of that file name, under a parent class (zero for none),
    /// and gives its pointer. Each method has a body that takes the instance pointer and the pointer
    /// to the argument pointers and gives the result (zero for none); a null body makes the method
    /// abstract. A method of the same name on an object of this class or a subclass runs this body
    /// in place of the parent's.
    /// </summary>
    public static IntPtr DefineClass(string image, string namespaze, string name, IntPtr parent,
        params (string Name, Func<IntPtr, IntPtr, IntPtr> Body)[] methods)
    {
        if (!Images.TryGetValue(image, out var classes))
            Images[image] = classes = new List<NativeClass>();
        var token = MethodTokenBase + classes.Sum(c => c.Methods.Count);
        var klass = new NativeClass
        {
            Namespace = namespaze,
            Name = name,
            Parent = parent == IntPtr.Zero ? null : Get<NativeClass>(parent),
        };
        foreach (var (methodName, body) in methods)
            klass.Methods.Add(new NativeMethod { Owner = klass, Name = methodName, Token = ++token, Body = body });
        classes.Add(klass);
        return klass.Pointer;
    }

    internal static IntPtr ClassFromName(string image, string namespaze, string name) =>
        Images.GetValueOrDefault(image)?.FirstOrDefault(c => c.Namespace == namespaze && c.Name == name)?.Pointer ?? IntPtr.Zero;

    internal static IntPtr FieldFromName(IntPtr klass, string name) =>
        Get<NativeClass>(klass).Fields.FirstOrDefault(f => f.Name == name)?.Pointer ?? IntPtr.Zero;

    internal static IntPtr MethodFromToken(IntPtr klass, int token) =>
        Get<NativeClass>(klass).Methods.FirstOrDefault(m => m.Token == token)?.Pointer ?? IntPtr.Zero;

    /// <summary>
    /// These classes have no static constructors, and their statics are zero from the start, so
    /// there is nothing to run.
    /// </summary>
    internal static void ClassInit(IntPtr klass) => Get<NativeClass>(klass);

    internal static IntPtr ObjectNew(IntPtr klass) => new NativeObject { Class = Get<NativeClass>(klass) }.Pointer;

    /// <summary>
    /// The body for the method's name on the nearest class up the object's parent chain that has
    /// one, else the method given.
    /// </summary>
    internal static IntPtr ObjectGetVirtualMethod(IntPtr obj, IntPtr method)
    {
        var name = Get<NativeMethod>(method).Name;
        for (var klass = Get<NativeObject>(obj).Class; klass != null; klass = klass.Parent)
        {
            var found = klass.Methods.FirstOrDefault(m => m.Name == name && m.Body != null);
            if (found != null)
                return found.Pointer;
        }
        return method;
    }

    /// <summary>
    /// Runs the method's body and gives its result. A method with no body gives zero and sets the
    /// exception to a native exception that names it.
    /// </summary>
    internal static IntPtr RuntimeInvoke(IntPtr method, IntPtr obj, IntPtr args, ref IntPtr exception)
    {
        var target = Get<NativeMethod>(method);
        if (target.Body != null)
            return target.Body(obj, args);
        exception = new NativeException
        {
            Message = $"{target.Owner.Namespace}.{target.Owner.Name}::{target.Name} is abstract and has no body",
        }.Pointer;
        return IntPtr.Zero;
    }

    /// <summary>
    /// Copies the field's object pointer to where value points.
    /// </summary>
    internal static void FieldStaticGetValue(IntPtr field, IntPtr value) => Marshal.WriteIntPtr(value, Get<NativeField>(field).Value);

    /// <summary>
    /// Stores the object pointer given as value in the field.
    /// </summary>
    internal static void FieldStaticSetValue(IntPtr field, IntPtr value) => Get<NativeField>(field).Value = value;

    internal static string ExceptionMessage(IntPtr exception) => Get<NativeException>(exception).Message;

    private static T Get<T>(IntPtr pointer) where T : Native => (T)GCHandle.FromIntPtr(pointer).Target;

    /// <summary>
    /// Anything native: its pointer stays the same and valid for the life of the process.
    /// </summary>
    private abstract class Native
    {
        public readonly IntPtr Pointer;

        protected Native()
        {
            Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(this));
        }
    }

    private sealed class NativeClass : Native
    {
        public string Namespace, Name;
        public NativeClass Parent;
        public readonly List<NativeMethod> Methods = new();
        public readonly List<NativeField> Fields = new();
    }

    private sealed class NativeMethod : Native
    {
        public NativeClass Owner;
        public string Name;
        public int Token;
        public Func<IntPtr, IntPtr, IntPtr> Body;
    }

    private sealed class NativeField : Native
    {
        public string Name;
        public IntPtr Value;
    }

    private sealed class NativeObject : Native
    {
        public NativeClass Class;
    }

    private sealed class NativeException : Native
    {
        public string Message;
    }
}
