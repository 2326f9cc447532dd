using System.Runtime.InteropServices;

namespace CYSAREX.Foundation.Struct
{
    /// <summary>
    /// Key and name text pointers at 4 and 8, and the list of member keys at 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct CGroup
    {
    }

    /// <summary>
    /// The list of groups at offset 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CGroups
    {
    }
}
