/*
 * Tests drive GlobalManager and IGlobal against objects of the native runtime. The class under
 * test is a native subclass of Globals.GlobalManager whose bodies append their names to Ran. The
 * root and GlobalMain tests check that the accessors and raw field wrappers share one native
 * field, and that zero reads back as null. The hook tests check that base-wrapper calls run the
 * subclass's bodies in call order. They also check that Setup on a plain GlobalManager throws,
 * because its native class gives Setup no body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Globals;
using Il2CppInterop.Runtime;
using Il2CppNative;
using UnityEngine;
using Xunit;

namespace Tests;

/// <summary>
/// The native statics are process-wide, so these tests stay in one class, which xunit runs in
/// sequence.
/// </summary>
public class GlobalManagerTests
{
    /// <summary>
    /// Expected contents of Ran after the hook test, which calls the hooks in this order.
    /// </summary>
    private static readonly string[] Hooks = { "Setup", "PostSetup", "OnSteamInitialized", "OnResetSession",
        "OnLevelCleanup", "OnLevelCleanupPreparation", "OnPrepareForRecall", "OnPaused", "OnUnpaused", "OnQuit" };

    /// <summary>
    /// Shared by all bodies and all tests, so each test that reads it clears it just before its
    /// calls.
    /// </summary>
    private static readonly List<string> Ran = new();

    /// <summary>
    /// The host's native subclass of Globals.GlobalManager, whose bodies record their names.
    /// </summary>
    private static readonly IntPtr Subclass = NativeRuntime.DefineClass("Tests.dll", "Tests", "TestManager",
        IL2CPP.GetIl2CppClass("GlobalFramework-ASM.dll", "Globals", "GlobalManager"),
        Hooks.Append("OnNetworkInitialized")
            .Select(name => (name, (Func<IntPtr, IntPtr, IntPtr>)((_, _) => { Ran.Add(name); return IntPtr.Zero; })))
            .ToArray());

    /// <summary>
    /// Each call makes a new native Transform, so two calls give different pointers.
    /// </summary>
    private static Transform NewTransform() =>
        new(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Transform")));

    [Fact]
    public void RootIsStoredNativelyAndNullIsAZeroPointer()
    {
        var transform = NewTransform();
        GlobalManager.SetRoot(transform);
        Assert.Equal(transform.Pointer, GlobalManager.GetRoot().Pointer);
        // GetRoot builds a new wrapper each time over the same pointer.
        Assert.NotSame(GlobalManager.GetRoot(), GlobalManager.GetRoot());
        Assert.Equal(transform.Pointer, GlobalManager.s_root.Pointer);

        var other = NewTransform();
        // Written through the field, read back through GetRoot.
        GlobalManager.s_root = other;
        Assert.Equal(other.Pointer, GlobalManager.GetRoot().Pointer);

        GlobalManager.SetRoot(null);
        // A stored zero pointer reads back as null.
        Assert.Null(GlobalManager.GetRoot());
        Assert.Null(GlobalManager.s_root);
    }

    [Fact]
    public void GlobalMainReadsAndWritesItsBackingField()
    {
        var first = IL2CPP.il2cpp_object_new(Subclass);
        GlobalManager.GlobalMain = new IGlobal(first);
        Assert.Equal(first, GlobalManager.GlobalMain.Pointer);
        Assert.Equal(first, GlobalManager._GlobalMain_k__BackingField.Pointer);

        var second = IL2CPP.il2cpp_object_new(Subclass);
        GlobalManager._GlobalMain_k__BackingField = new IGlobal(second);
        Assert.Equal(second, GlobalManager.GlobalMain.Pointer);

        GlobalManager.GlobalMain = null;
        Assert.Null(GlobalManager.GlobalMain);
        Assert.Null(GlobalManager._GlobalMain_k__BackingField);
    }

    [Fact]
    public void NewGlobalManagerIsANativeGlobalManagerWhoseAbstractSetupThrows()
    {
        var plain = new GlobalManager();
        Assert.NotEqual(IntPtr.Zero, plain.Pointer);
        // The message names the bodiless method by namespace, class and name.
        var e = Assert.Throws<Il2CppException>(plain.Setup);
        Assert.Contains("Globals.GlobalManager::Setup", e.Message);

        var pointer = IL2CPP.il2cpp_object_new(Subclass);
        // Wrapping an existing pointer keeps it rather than making a new object.
        Assert.Equal(pointer, new GlobalManager(pointer).Pointer);
    }

    [Fact]
    public void HooksRunTheSubclassBodiesOverTheBaseOnes()
    {
        var manager = new GlobalManager(IL2CPP.il2cpp_object_new(Subclass));
        Ran.Clear();
        manager.Setup();
        manager.PostSetup();
        manager.OnSteamInitialized();
        manager.OnResetSession();
        manager.OnLevelCleanup();
        manager.OnLevelCleanupPreparation();
        manager.OnPrepareForRecall();
        manager.OnPaused();
        manager.OnUnpaused();
        manager.OnQuit();
        // Setup is in the list, so the subclass body ran in place of the base's bodiless one.
        Assert.Equal(Hooks, Ran);
    }

    [Fact]
    public void OnNetworkInitializedOnTheBaseWrapperRunsTheSubclassBody()
    {
        // IGlobal's native OnNetworkInitialized has no body, so the lookup by name starts at
        // TestManager and runs its body.
        GlobalManager.GlobalMain = new IGlobal(IL2CPP.il2cpp_object_new(Subclass));
        Ran.Clear();
        GlobalManager.GlobalMain.OnNetworkInitialized();
        Assert.Equal(new[] { "OnNetworkInitialized" }, Ran);
    }
}
