// Stand-in for Il2CppInterop.Runtime's Il2CppObjectBase, which no registry reached here serves.
using System;

namespace Il2CppInterop.Runtime.InteropTypes;

/// <summary>
/// Managed wrapper of a native object: it holds the object's pointer and nothing else.
/// </summary>
public class Il2CppObjectBase
{
    public IntPtr Pointer { get; }

    public Il2CppObjectBase(IntPtr pointer)
    {
        Pointer = pointer;
    }
}
