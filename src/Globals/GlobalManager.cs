/*
 * Wraps the native Globals.GlobalManager class through Il2CppInterop. The static constructor
 * resolves the class pointer, two static field handles and a set of method handles, and every
 * member later uses them. Each method puts its arguments into native pointers, calls
 * il2cpp_runtime_invoke, then turns a native exception into a managed one. Static members pass
 * IntPtr.Zero as the instance. The lifecycle methods first look up the override on the object's
 * real native class, so native subclasses run their own code. Returned native objects come back as
 * fresh Transform or IGlobal wrappers, or null for a zero pointer.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace Globals;

public class GlobalManager : MonoBehaviour
{
    /// <summary>
    /// Handle of the native static field s_root. The s_root property reads and writes it directly,
    /// without calling SetRoot or GetRoot.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_s_root;

    /// <summary>
    /// Handle of the native backing field of GlobalMain. The raw property at the end of the class
    /// uses it, bypassing the native get_GlobalMain and set_GlobalMain accessors.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__GlobalMain_k__BackingField;

    /// <summary>
    /// Method handles from here on are filled by the static constructor and stay fixed afterwards.
    /// Static ones are invoked with IntPtr.Zero as the instance.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_SetRoot_Public_Static_Void_Transform_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetRoot_Public_Static_Transform_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_GlobalMain_Public_Static_get_IGlobal_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_GlobalMain_Public_Static_set_Void_IGlobal_0;

    /// <summary>
    /// Used only through il2cpp_object_get_virtual_method, so the handle picks the method slot and
    /// the object's class supplies the implementation.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_Setup_Public_Abstract_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_PostSetup_Public_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnSteamInitialized_Public_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnResetSession_Public_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnLevelCleanup_Public_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnLevelCleanupPreparation_Public_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnPrepareForRecall_Public_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnPaused_Public_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnUnpaused_Public_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_OnQuit_Public_Virtual_New_Void_0;

    /// <summary>
    /// Native parameterless constructor. The managed constructor invokes it on a freshly allocated
    /// object.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

    /// <summary>
    /// Passes root to the native static SetRoot.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 291328, XrefRangeStart = 291325, MetadataInitFlagRva = 53685432L, MetadataInitTokenRva = 41096604L)]
    public unsafe static void SetRoot(Transform root)
    {
        // il2cpp_runtime_invoke takes its arguments as an array of pointers, one slot per
        // parameter. A single Transform needs one stack slot, which lives only for this call.
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(root);
        // Must start at zero. The runtime writes an exception object pointer here only if the
        // native call throws.
        var ex = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetRoot_Public_Static_Void_Transform_0, IntPtr.Zero, (void**)ptr, ref ex);
        // Runs after the invoke, so a native failure surfaces as a managed exception at this point
        // and no later code sees a half-finished call.
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    /// <summary>
    /// Calls the native static GetRoot with no argument array (null) and wraps what it returns.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 291330, XrefRangeStart = 291328, MetadataInitFlagRva = 53685433L, MetadataInitTokenRva = 41096524L)]
    public unsafe static Transform GetRoot()
    {
        var ex = IntPtr.Zero;
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetRoot_Public_Static_Transform_0, IntPtr.Zero, null, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
        // A zero pointer maps to null. Otherwise each call builds a new Transform wrapper, so two
        // calls give distinct managed objects even when they point at the same native one.
        return (intPtr == IntPtr.Zero) ? null : new Transform(intPtr);
    }

    /// <summary>
    /// Both accessors go through the native get_GlobalMain and set_GlobalMain methods rather than
    /// touching the backing field.
    /// </summary>
    public unsafe static IGlobal GlobalMain
    {
        // Same pattern as GetRoot, with the result wrapped as IGlobal.
        [CallerCount(0)]
        [CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 291332, XrefRangeStart = 291330, MetadataInitFlagRva = 53685434L, MetadataInitTokenRva = 41096676L)]
        get
        {
            var ex = IntPtr.Zero;
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_GlobalMain_Public_Static_get_IGlobal_0, IntPtr.Zero, null, ref ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
            return (intPtr == IntPtr.Zero) ? null : new IGlobal(intPtr);
        }
        // Same one-slot argument array as SetRoot, holding the native pointer of value.
        [CallerCount(0)]
        [CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 291335, XrefRangeStart = 291332, MetadataInitFlagRva = 53685435L, MetadataInitTokenRva = 41096740L)]
        set
        {
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
            var ex = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_GlobalMain_Public_Static_set_Void_IGlobal_0, IntPtr.Zero, (void**)ptr, ref ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }
    }

    /// <summary>
    /// Virtual dispatch: il2cpp_object_get_virtual_method resolves the Setup handle against this
    /// object's runtime class, and the resolved method is invoked with base.Pointer as the
    /// instance.
    /// </summary>
    [CallerCount(0)]
    public unsafe virtual void Setup()
    {
        // Called only for its check on this. Its return value is discarded, and the invoke below
        // uses base.Pointer.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ex = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, NativeMethodInfoPtr_Setup_Public_Abstract_Virtual_New_Void_0), base.Pointer, null, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    /// <summary>
    /// PostSetup and the hooks below repeat Setup's dispatch exactly; only the method handle
    /// differs. To add a hook, add a handle field, fill it in the static constructor, then copy
    /// this body.
    /// </summary>
    [CallerCount(10106)]
    [CachedScanResults(RefRangeEnd = 10130, RefRangeStart = 24, XrefRangeEnd = 10130, XrefRangeStart = 24, MetadataInitFlagRva = 0L, MetadataInitTokenRva = 0L)]
    public unsafe virtual void PostSetup()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ex = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, NativeMethodInfoPtr_PostSetup_Public_Virtual_New_Void_0), base.Pointer, null, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    /// <summary>
    /// Dispatches to the native OnSteamInitialized override of the object's runtime class.
    /// </summary>
    [CallerCount(10106)]
    [CachedScanResults(RefRangeEnd = 10130, RefRangeStart = 24, XrefRangeEnd = 10130, XrefRangeStart = 24, MetadataInitFlagRva = 0L, MetadataInitTokenRva = 0L)]
    public unsafe virtual void OnSteamInitialized()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ex = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, NativeMethodInfoPtr_OnSteamInitialized_Public_Virtual_New_Void_0), base.Pointer, null, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    [CallerCount(10106)]
    [CachedScanResults(RefRangeEnd = 10130, RefRangeStart = 24, XrefRangeEnd = 10130, XrefRangeStart = 24, MetadataInitFlagRva = 0L, MetadataInitTokenRva = 0L)]
    public unsafe virtual void OnResetSession()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ex = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, NativeMethodInfoPtr_OnResetSession_Public_Virtual_New_Void_0), base.Pointer, null, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    /// <summary>
    /// OnLevelCleanup and OnLevelCleanupPreparation are separate native methods. Calling one never
    /// triggers the other.
    /// </summary>
    [CallerCount(10106)]
    [CachedScanResults(RefRangeEnd = 10130, RefRangeStart = 24, XrefRangeEnd = 10130, XrefRangeStart = 24, MetadataInitFlagRva = 0L, MetadataInitTokenRva = 0L)]
    public unsafe virtual void OnLevelCleanup()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ex = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, NativeMethodInfoPtr_OnLevelCleanup_Public_Virtual_New_Void_0), base.Pointer, null, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    [CallerCount(10106)]
    [CachedScanResults(RefRangeEnd = 10130, RefRangeStart = 24, XrefRangeEnd = 10130, XrefRangeStart = 24, MetadataInitFlagRva = 0L, MetadataInitTokenRva = 0L)]
    public unsafe virtual void OnLevelCleanupPreparation()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ex = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, NativeMethodInfoPtr_OnLevelCleanupPreparation_Public_Virtual_New_Void_0), base.Pointer, null, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    [CallerCount(10106)]
    [CachedScanResults(RefRangeEnd = 10130, RefRangeStart = 24, XrefRangeEnd = 10130, XrefRangeStart = 24, MetadataInitFlagRva = 0L, MetadataInitTokenRva = 0L)]
    public unsafe virtual void OnPrepareForRecall()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ex = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, NativeMethodInfoPtr_OnPrepareForRecall_Public_Virtual_New_Void_0), base.Pointer, null, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    /// <summary>
    /// OnPaused and OnUnpaused are independent calls. Nothing here tracks pause state between them.
    /// </summary>
    [CallerCount(10106)]
    [CachedScanResults(RefRangeEnd = 10130, RefRangeStart = 24, XrefRangeEnd = 10130, XrefRangeStart = 24, MetadataInitFlagRva = 0L, MetadataInitTokenRva = 0L)]
    public unsafe virtual void OnPaused()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ex = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, NativeMethodInfoPtr_OnPaused_Public_Virtual_New_Void_0), base.Pointer, null, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    [CallerCount(10106)]
    [CachedScanResults(RefRangeEnd = 10130, RefRangeStart = 24, XrefRangeEnd = 10130, XrefRangeStart = 24, MetadataInitFlagRva = 0L, MetadataInitTokenRva = 0L)]
    public unsafe virtual void OnUnpaused()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ex = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, NativeMethodInfoPtr_OnUnpaused_Public_Virtual_New_Void_0), base.Pointer, null, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    [CallerCount(10106)]
    [CachedScanResults(RefRangeEnd = 10130, RefRangeStart = 24, XrefRangeEnd = 10130, XrefRangeStart = 24, MetadataInitFlagRva = 0L, MetadataInitTokenRva = 0L)]
    public unsafe virtual void OnQuit()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ex = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, NativeMethodInfoPtr_OnQuit_Public_Virtual_New_Void_0), base.Pointer, null, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    /// <summary>
    /// Allocation and construction happen in two steps. The chained constructor allocates a native
    /// object of the GlobalManager class and wraps it. The body then runs the native constructor on
    /// it. Skipping the second step would leave the native object with default field values.
    /// </summary>
    [CallerCount(183)]
    [CachedScanResults(RefRangeEnd = 291519, RefRangeStart = 291336, XrefRangeEnd = 291336, XrefRangeStart = 291335, MetadataInitFlagRva = 0L, MetadataInitTokenRva = 0L)]
    public unsafe GlobalManager()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr))
    {
        var ex = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, base.Pointer, null, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    /// <summary>
    /// Order matters here. The class pointer is stored and the native class initialized before any
    /// field or method lookup uses that pointer. Fields are found by name, methods by token. C#
    /// runs this once, before the first use of any static member or constructor.
    /// </summary>
    static GlobalManager()
    {
        Il2CppClassPointerStore<GlobalManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("GlobalFramework-ASM.dll", "Globals", "GlobalManager");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr);
        NativeFieldInfoPtr_s_root = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr, "s_root");
        // The lookup name must match the native field name exactly, angle brackets included.
        NativeFieldInfoPtr__GlobalMain_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr, "<GlobalMain>k__BackingField");
        NativeMethodInfoPtr_SetRoot_Public_Static_Void_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr, 100663298);
        NativeMethodInfoPtr_GetRoot_Public_Static_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr, 100663299);
        NativeMethodInfoPtr_get_GlobalMain_Public_Static_get_IGlobal_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr, 100663300);
        NativeMethodInfoPtr_set_GlobalMain_Public_Static_set_Void_IGlobal_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr, 100663301);
        NativeMethodInfoPtr_Setup_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr, 100663302);
        NativeMethodInfoPtr_PostSetup_Public_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr, 100663303);
        NativeMethodInfoPtr_OnSteamInitialized_Public_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr, 100663304);
        NativeMethodInfoPtr_OnResetSession_Public_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr, 100663305);
        NativeMethodInfoPtr_OnLevelCleanup_Public_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr, 100663306);
        NativeMethodInfoPtr_OnLevelCleanupPreparation_Public_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr, 100663307);
        NativeMethodInfoPtr_OnPrepareForRecall_Public_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr, 100663308);
        NativeMethodInfoPtr_OnPaused_Public_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr, 100663309);
        NativeMethodInfoPtr_OnUnpaused_Public_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr, 100663310);
        NativeMethodInfoPtr_OnQuit_Public_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr, 100663311);
        NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GlobalManager>.NativeClassPtr, 100663312);
    }

    /// <summary>
    /// Wraps an existing native object without allocating or running the native constructor. The
    /// parameterless constructor chains here after allocating.
    /// </summary>
    public GlobalManager(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Reads and writes the native static field directly, so any logic inside SetRoot or GetRoot is
    /// bypassed.
    /// </summary>
    public unsafe static Transform s_root
    {
        get
        {
            IntPtr intPtr;
            // Copies the pointer-sized field value into the local before it is wrapped.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_root, &intPtr);
            return (intPtr == IntPtr.Zero) ? null : new Transform(intPtr);
        }
        set
        {
            // Static field, so only the value's native pointer is passed; there is no instance.
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_root, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Raw access to the GlobalMain backing field, skipping the native accessors that the
    /// GlobalMain property uses.
    /// </summary>
    public unsafe static IGlobal _GlobalMain_k__BackingField
    {
        get
        {
            IntPtr intPtr;
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__GlobalMain_k__BackingField, &intPtr);
            return (intPtr == IntPtr.Zero) ? null : new IGlobal(intPtr);
        }
        set
        {
            IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr__GlobalMain_k__BackingField, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
