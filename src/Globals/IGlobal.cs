/*
 * Wraps the native Globals.IGlobal type. Its static constructor resolves the class pointer and the
 * OnNetworkInitialized handle, and that method dispatches virtually to the object's runtime
 * implementation. Instances come from the pointer constructor, as GlobalManager's GlobalMain
 * accessors use it.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Globals;

public class IGlobal : Il2CppObjectBase
{
    private static readonly IntPtr NativeMethodInfoPtr_OnNetworkInitialized_Public_Abstract_Virtual_New_Void_0;

    [CallerCount(0)]
    public unsafe virtual void OnNetworkInitialized()
    {
        // Its return value is discarded; the call is kept only for its check on this.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var ex = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(base.Pointer, NativeMethodInfoPtr_OnNetworkInitialized_Public_Abstract_Virtual_New_Void_0), base.Pointer, null, ref ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    static IGlobal()
    {
        Il2CppClassPointerStore<IGlobal>.NativeClassPtr = IL2CPP.GetIl2CppClass("GlobalFramework-ASM.dll", "Globals", "IGlobal");
        // Uses the class pointer stored on the line before, so these two steps must stay in this
        // order.
        NativeMethodInfoPtr_OnNetworkInitialized_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IGlobal>.NativeClassPtr, 100663297);
    }

    public IGlobal(IntPtr pointer)
        : base(pointer)
    {
    }
}
