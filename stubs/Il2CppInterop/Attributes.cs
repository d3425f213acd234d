// Stand-in for Il2CppInterop.Common's attributes, which no registry reached here serves. They only
// carry what the interop generator found in the native code; nothing reads them.
using System;

namespace Il2CppInterop.Common.Attributes;

/// <summary>
/// How many native callers the member has.
/// </summary>
public class CallerCountAttribute : Attribute
{
    public CallerCountAttribute(int count)
    {
    }
}

/// <summary>
/// Where the member's native references and metadata lie.
/// </summary>
public class CachedScanResultsAttribute : Attribute
{
    public int RefRangeStart;
    public int RefRangeEnd;
    public int XrefRangeStart;
    public int XrefRangeEnd;
    public long MetadataInitFlagRva;
    public long MetadataInitTokenRva;
}
