// The library's example. It does the host's part through the native runtime's stand-in (a native
// subclass of Globals.GlobalManager whose bodies print their names, and native Transforms), then runs
// each job through the library and prints what came back.
using System;
using System.Linq;
using Globals;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppNative;
using UnityEngine;

// Pairs each of the eleven names with a body that prints it and gives zero, meaning no result;
// each lambda captures its own name.
var bodies = new[] { "Setup", "PostSetup", "OnSteamInitialized", "OnResetSession", "OnLevelCleanup",
    "OnLevelCleanupPreparation", "OnPrepareForRecall", "OnPaused", "OnUnpaused", "OnQuit", "OnNetworkInitialized" }
    .Select(name => (name, (Func<IntPtr, IntPtr, IntPtr>)((_, _) =>
    {
        Console.WriteLine($"   ExampleManager.{name} ran");
        return IntPtr.Zero;
    })));
// Defines ExampleManager natively under Globals.GlobalManager, so these bodies run in place of the
// parent's; without a Setup body here, Setup would reach the parent's bodiless one and throw.
var exampleManager = NativeRuntime.DefineClass("Example.dll", "Example", "ExampleManager",
    IL2CPP.GetIl2CppClass("GlobalFramework-ASM.dll", "Globals", "GlobalManager"), bodies.ToArray());
var transformClass = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Transform");
var transform = new Transform(IL2CPP.il2cpp_object_new(transformClass));
var managerPointer = IL2CPP.il2cpp_object_new(exampleManager);

Console.WriteLine("1. Root");
GlobalManager.SetRoot(transform);
var root = GlobalManager.GetRoot();
// Compares references, so this prints True though both wrappers hold the same pointer.
Console.WriteLine($"   SetRoot({Show(transform)}); GetRoot() -> {Show(root)}, a new wrapper each call: {root != GlobalManager.GetRoot()}");
Console.WriteLine($"   s_root -> {Show(GlobalManager.s_root)}");
// Writing s_root changes what GetRoot gives: both reach one native field.
GlobalManager.s_root = new Transform(IL2CPP.il2cpp_object_new(transformClass));
Console.WriteLine($"   s_root = {Show(GlobalManager.s_root)}; GetRoot() -> {Show(GlobalManager.GetRoot())}");
// Null is stored as a zero pointer, which GetRoot turns back into null.
GlobalManager.SetRoot(null);
Console.WriteLine($"   SetRoot(null); GetRoot() -> {Show(GlobalManager.GetRoot())}");

Console.WriteLine("2. Main global");
GlobalManager.GlobalMain = new IGlobal(managerPointer);
Console.WriteLine($"   GlobalMain = {managerPointer:X}; GlobalMain -> {Show(GlobalManager.GlobalMain)}, backing field -> {Show(GlobalManager._GlobalMain_k__BackingField)}");
// The GlobalMain getter reads this same backing field.
GlobalManager._GlobalMain_k__BackingField = new IGlobal(IL2CPP.il2cpp_object_new(exampleManager));
Console.WriteLine($"   backing field = {Show(GlobalManager._GlobalMain_k__BackingField)}; GlobalMain -> {Show(GlobalManager.GlobalMain)}");
GlobalManager.GlobalMain = null;
Console.WriteLine($"   GlobalMain = null; GlobalMain -> {Show(GlobalManager.GlobalMain)}");

Console.WriteLine("3. Creating");
var plain = new GlobalManager();
var manager = new GlobalManager(managerPointer);
Console.WriteLine($"   new GlobalManager() -> {Show(plain)}; new GlobalManager({managerPointer:X}) -> {Show(manager)}");
try
{
    // Native GlobalManager leaves Setup bodiless and this object has no subclass, so the call
    // gives back a native exception, rethrown as Il2CppException.
    plain.Setup();
}
catch (Il2CppException e)
{
    Console.WriteLine($"   Setup() on the plain GlobalManager: Il2CppException: {e.Message}");
}

Console.WriteLine("4. Hooks");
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

Console.WriteLine("5. IGlobal");
// Set again because GlobalMain was cleared to null above.
GlobalManager.GlobalMain = new IGlobal(managerPointer);
GlobalManager.GlobalMain.OnNetworkInitialized();

Console.WriteLine("6. Asset bundles");
// Casts go both ways: 300 is Enemies, 20 is Gear_Weapon_Front.
Console.WriteLine($"   300 -> {(AssetBundleName)300} -> {(int)AssetBundleName.Enemies}; 20 -> {(AssetBundleName)20} -> {(int)AssetBundleName.Gear_Weapon_Front}");
// S1 is stored as 0 and S20 as 19.
Console.WriteLine($"   0 -> {(AssetBundleShard)0} -> {(int)AssetBundleShard.S1}; 19 -> {(AssetBundleShard)19} -> {(int)AssetBundleShard.S20}");

// Prints the wrapped pointer in hex, or null, so identity shows by pointer.
static string Show(Il2CppObjectBase wrapper) => wrapper == null ? "null" : $"{wrapper.Pointer:X}";
