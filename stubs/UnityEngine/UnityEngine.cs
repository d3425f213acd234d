// Stand-in for the engine's UnityEngine wrappers, which are generated from the engine and come in no
// package: plain wrappers of a native pointer.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace UnityEngine;

public class MonoBehaviour : Il2CppObjectBase
{
    public MonoBehaviour(IntPtr pointer)
        : base(pointer)
    {
    }
}

public class Transform : Il2CppObjectBase
{
    public Transform(IntPtr pointer)
        : base(pointer)
    {
    }
}
