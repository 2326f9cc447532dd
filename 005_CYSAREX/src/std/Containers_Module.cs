using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// Empty bases and tags of the native containers. They carry no data; only their types pick an
    /// overload.
    /// </summary>
    [NativeCppClass]
    internal struct _Container_base0
    {
    }

    [NativeCppClass]
    internal struct _Iterator_base0
    {
    }

    [NativeCppClass]
    internal struct _Nil
    {
    }

    [NativeCppClass]
    internal struct _Zero_then_variadic_args_t
    {
    }

    [NativeCppClass]
    internal struct kl
    {
    }

    /// <summary>
    /// A native string: 24 bytes, the text (or the pointer to it) at 0, the length at 16 and the
    /// capacity at 20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct ln
    {
    }

    /// <summary>
    /// The string as its value part, seen through the same 24 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct ny
    {
    }

    [NativeCppClass]
    internal struct mi
    {
    }

    /// <summary>
    /// Vectors: three 32-bit pointer words at 0, 4 and 8 (first, last, end of storage). mc holds
    /// 24-byte strings; the others hold 4-byte pointers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct mc
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct aew
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct aez
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct afc
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct aff
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct afi
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct afl
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct afo
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct afr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct afu
    {
    }

    /// <summary>
    /// Iterators: one 32-bit pointer word to the current slot.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct aeu
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct aev
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct aex
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct aey
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct afa
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct afb
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct afd
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct afe
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct afg
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct afh
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct afj
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct afk
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct afm
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct afn
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct afp
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct afq
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct afs
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct aft
    {
    }

    /// <summary>
    /// The other views of a vector (its value part, its pair and its allocator), reached by casts of
    /// the same address.
    /// </summary>
    [NativeCppClass]
    internal struct pa
    {
    }

    [NativeCppClass]
    internal struct pp
    {
    }

    [NativeCppClass]
    internal struct pq
    {
    }

    [NativeCppClass]
    internal struct oy
    {
    }

    [NativeCppClass]
    internal struct pr
    {
    }

    [NativeCppClass]
    internal struct afv
    {
    }

    [NativeCppClass]
    internal struct afw
    {
    }

    [NativeCppClass]
    internal struct afx
    {
    }

    [NativeCppClass]
    internal struct ahf
    {
    }

    [NativeCppClass]
    internal struct aho
    {
    }

    [NativeCppClass]
    internal struct afz
    {
    }

    [NativeCppClass]
    internal struct aga
    {
    }

    [NativeCppClass]
    internal struct agb
    {
    }

    [NativeCppClass]
    internal struct ahg
    {
    }

    [NativeCppClass]
    internal struct ahp
    {
    }

    [NativeCppClass]
    internal struct agd
    {
    }

    [NativeCppClass]
    internal struct age
    {
    }

    [NativeCppClass]
    internal struct agf
    {
    }

    [NativeCppClass]
    internal struct ahh
    {
    }

    [NativeCppClass]
    internal struct ahq
    {
    }

    [NativeCppClass]
    internal struct agh
    {
    }

    [NativeCppClass]
    internal struct agi
    {
    }

    [NativeCppClass]
    internal struct agj
    {
    }

    [NativeCppClass]
    internal struct ahi
    {
    }

    [NativeCppClass]
    internal struct ahr
    {
    }

    [NativeCppClass]
    internal struct agl
    {
    }

    [NativeCppClass]
    internal struct agm
    {
    }

    [NativeCppClass]
    internal struct agn
    {
    }

    [NativeCppClass]
    internal struct ahj
    {
    }

    [NativeCppClass]
    internal struct ahs
    {
    }

    [NativeCppClass]
    internal struct agp
    {
    }

    [NativeCppClass]
    internal struct agq
    {
    }

    [NativeCppClass]
    internal struct agr
    {
    }

    [NativeCppClass]
    internal struct ahk
    {
    }

    [NativeCppClass]
    internal struct aht
    {
    }

    [NativeCppClass]
    internal struct agt
    {
    }

    [NativeCppClass]
    internal struct agu
    {
    }

    [NativeCppClass]
    internal struct agv
    {
    }

    [NativeCppClass]
    internal struct ahl
    {
    }

    [NativeCppClass]
    internal struct ahu
    {
    }

    [NativeCppClass]
    internal struct agx
    {
    }

    [NativeCppClass]
    internal struct agy
    {
    }

    [NativeCppClass]
    internal struct agz
    {
    }

    [NativeCppClass]
    internal struct ahm
    {
    }

    [NativeCppClass]
    internal struct ahv
    {
    }

    [NativeCppClass]
    internal struct ahb
    {
    }

    [NativeCppClass]
    internal struct ahc
    {
    }

    [NativeCppClass]
    internal struct ahd
    {
    }

    [NativeCppClass]
    internal struct ahn
    {
    }

    [NativeCppClass]
    internal struct ahw
    {
    }
}
