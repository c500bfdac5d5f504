/*
 * Declares the types that Module1's signatures and fields refer to: enums of yes/no/maybe and
 * access kinds, a nested Progress.State enum, and empty structs that serve only as pointer or
 * field types. Where StructLayout gives a Size, sizeof and pointer steps over that struct use it.
 */
using System.Runtime.InteropServices;

namespace vc_attributes
{
    internal enum YesNoMaybe { Yes, No, Maybe }
    internal enum AccessType { NoAccess, Read, Write, ReadWrite }
}

namespace a
{
    internal struct l { }
    internal struct y { }
    internal struct z { }
    internal struct aa { }
    internal struct ab { }
    internal struct ad { }
    internal struct ae { }
    internal struct af { }
}

namespace b
{
    internal struct k { }
    internal struct m { }
}

internal class Progress
{
    internal enum State { Uninitialized }
}

internal class ThisModule { }

// Native C++ types of the module plumbing. Only the sizes that Module1 reads or writes at byte
// offsets are given.
internal struct DATA { }
internal struct _s__RTTICompleteObjectLocator { }
internal struct _s__RTTIClassHierarchyDescriptor { }
internal struct _s__RTTIBaseClassDescriptor2 { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct __type_info_node { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct type_info { }
internal struct tagACTCTXW { }
internal struct HINSTANCE__ { }
internal struct PMD { }
internal struct _tiddata { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct FrameInfo { }
internal struct _EXCEPTION_POINTERS { }
internal struct _LARGE_INTEGER { }
internal struct SENSE4_CONTEXT { }
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct ActivationContext { }
/// <summary>
/// Without Size an empty struct has sizeof 1, so dropping the attribute would change any offset or
/// pointer step computed from it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct LanguageSupport { }
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct StringHandle { }
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct EHExceptionRecord { }
