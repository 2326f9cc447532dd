/*
 * Gives managed shapes to the native containers so interop code can size them, point at them and
 * pass them. Each one is an empty value type marked as a native C++ class, and only a StructLayout
 * size gives it room for the native bytes. Strings take 24 bytes, the ten vectors 12 and the
 * eighteen iterators 4, so arrays and fields of these types line up with native memory laid out
 * with 32-bit pointers. The tags and the base, pair, value and allocator views set no size, so
 * they have no room for native data. A vector's three words bound its elements, and an iterator's
 * one word points into that range.
 */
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

    /// <summary>
    /// With no fields and no Size, the managed type takes one byte, which is enough because only
    /// the type is used.
    /// </summary>
    [NativeCppClass]
    internal struct _Iterator_base0
    {
    }

    [NativeCppClass]
    internal struct _Nil
    {
    }

    /// <summary>
    /// A value of this tag carries nothing in its single byte; only its type steers which native
    /// call is chosen.
    /// </summary>
    [NativeCppClass]
    internal struct _Zero_then_variadic_args_t
    {
    }

    [NativeCppClass]
    internal struct false_type
    {
    }

    /// <summary>
    /// A native string: 24 bytes, the text (or the pointer to it) at 0, the length at 16 and the
    /// capacity at 20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct String
    {
    }

    /// <summary>
    /// The string as its value part, seen through the same 24 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct StringValue
    {
    }

    [NativeCppClass]
    internal struct mi
    {
    }

    /// <summary>
    /// Vectors: three 32-bit pointer words at 0, 4 and 8 (first, last, end of storage). StringVector holds
    /// 24-byte strings; the others hold 4-byte pointers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct StringVector
    {
    }

    /// <summary>
    /// With 4-byte elements the count is (last - first) / 4: first at 0x3000 and last at 0x300C
    /// give three pointers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct RelatedNameVector
    {
    }

    /// <summary>
    /// Capacity is (end - first) / 4: first 0x2000, last 0x2008 and end 0x2010 hold two pointers
    /// with room for four.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct IMVector
    {
    }

    /// <summary>
    /// An empty vector has first equal to last, so its count is zero whether or not storage is
    /// reserved.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct DateVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct UrlVector
    {
    }

    /// <summary>
    /// The words stay ordered first &lt;= last &lt;= end; breaking that order makes the count and
    /// capacity come out wrong.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct EmailVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct PhoneNumberVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct AddressVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct GroupVector
    {
    }

    /// <summary>
    /// Its elements are 4-byte pointers like those of the contact vectors, so the same counts and
    /// steps apply.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal struct CharPtrVector
    {
    }

    /// <summary>
    /// Iterators: one 32-bit pointer word to the current slot.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct RelatedNameConstIterator
    {
    }

    /// <summary>
    /// Shares the single 4-byte word of its const twin; only the type tells the two apart.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct RelatedNameIterator
    {
    }

    /// <summary>
    /// Each step adds the element size to the word: two steps from first give first + 8, the third
    /// pointer slot.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct IMConstIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct IMIterator
    {
    }

    /// <summary>
    /// An iterator equal to the vector's last word is the end position and must not be read
    /// through.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct DateConstIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct DateIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct UrlConstIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct UrlIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct EmailConstIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct EmailIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct PhoneNumberConstIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct PhoneNumberIterator
    {
    }

    /// <summary>
    /// Stays valid only while the vector keeps its storage; a growth past end moves the elements
    /// and leaves the old word pointing at freed memory.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct AddressConstIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct AddressIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct GroupConstIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct GroupIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct CharPtrConstIterator
    {
    }

    /// <summary>
    /// The difference of two iterators into one vector, divided by 4, counts the elements between
    /// them: 0x4010 - 0x4004 is 12 bytes, three pointers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct CharPtrIterator
    {
    }

    /// <summary>
    /// The other views of a vector (its value part, its pair and its allocator), reached by casts of
    /// the same address.
    /// </summary>
    [NativeCppClass]
    internal struct StringVectorBase
    {
    }

    /// <summary>
    /// Reached by casting the StringVector's own address, so nothing is copied and writes through
    /// it change the vector's own words.
    /// </summary>
    [NativeCppClass]
    internal struct StringVectorPair
    {
    }

    [NativeCppClass]
    internal struct StringVectorValue
    {
    }

    [NativeCppClass]
    internal struct StringAllocatorWrapper
    {
    }

    /// <summary>
    /// Has no fields, so nothing in it differs between one vector of strings and another.
    /// </summary>
    [NativeCppClass]
    internal struct StringAllocator
    {
    }

    [NativeCppClass]
    internal struct RelatedNameVectorBase
    {
    }

    [NativeCppClass]
    internal struct RelatedNameVectorValue
    {
    }

    [NativeCppClass]
    internal struct RelatedNameAllocatorWrapper
    {
    }

    [NativeCppClass]
    internal struct RelatedNameVectorPair
    {
    }

    [NativeCppClass]
    internal struct RelatedNameAllocator
    {
    }

    /// <summary>
    /// Like the other base views, it names the same 12 bytes as IMVector rather than a separate
    /// block.
    /// </summary>
    [NativeCppClass]
    internal struct IMVectorBase
    {
    }

    [NativeCppClass]
    internal struct IMVectorValue
    {
    }

    [NativeCppClass]
    internal struct IMAllocatorWrapper
    {
    }

    [NativeCppClass]
    internal struct IMVectorPair
    {
    }

    [NativeCppClass]
    internal struct IMAllocator
    {
    }

    [NativeCppClass]
    internal struct DateVectorBase
    {
    }

    [NativeCppClass]
    internal struct DateVectorValue
    {
    }

    [NativeCppClass]
    internal struct DateAllocatorWrapper
    {
    }

    [NativeCppClass]
    internal struct DateVectorPair
    {
    }

    [NativeCppClass]
    internal struct DateAllocator
    {
    }

    [NativeCppClass]
    internal struct UrlVectorBase
    {
    }

    [NativeCppClass]
    internal struct UrlVectorValue
    {
    }

    [NativeCppClass]
    internal struct UrlAllocatorWrapper
    {
    }

    [NativeCppClass]
    internal struct UrlVectorPair
    {
    }

    [NativeCppClass]
    internal struct UrlAllocator
    {
    }

    [NativeCppClass]
    internal struct EmailVectorBase
    {
    }

    [NativeCppClass]
    internal struct EmailVectorValue
    {
    }

    [NativeCppClass]
    internal struct EmailAllocatorWrapper
    {
    }

    [NativeCppClass]
    internal struct EmailVectorPair
    {
    }

    [NativeCppClass]
    internal struct EmailAllocator
    {
    }

    [NativeCppClass]
    internal struct PhoneNumberVectorBase
    {
    }

    [NativeCppClass]
    internal struct PhoneNumberVectorValue
    {
    }

    [NativeCppClass]
    internal struct PhoneNumberAllocatorWrapper
    {
    }

    /// <summary>
    /// The pair view starts at the vector's address too, so its words are the vector's first, last
    /// and end.
    /// </summary>
    [NativeCppClass]
    internal struct PhoneNumberVectorPair
    {
    }

    [NativeCppClass]
    internal struct PhoneNumberAllocator
    {
    }

    [NativeCppClass]
    internal struct AddressVectorBase
    {
    }

    [NativeCppClass]
    internal struct AddressVectorValue
    {
    }

    [NativeCppClass]
    internal struct AddressAllocatorWrapper
    {
    }

    [NativeCppClass]
    internal struct AddressVectorPair
    {
    }

    [NativeCppClass]
    internal struct AddressAllocator
    {
    }

    [NativeCppClass]
    internal struct GroupVectorBase
    {
    }

    [NativeCppClass]
    internal struct GroupVectorValue
    {
    }

    [NativeCppClass]
    internal struct GroupAllocatorWrapper
    {
    }

    [NativeCppClass]
    internal struct GroupVectorPair
    {
    }

    [NativeCppClass]
    internal struct GroupAllocator
    {
    }

    [NativeCppClass]
    internal struct CharPtrVectorBase
    {
    }

    [NativeCppClass]
    internal struct CharPtrVectorValue
    {
    }

    [NativeCppClass]
    internal struct CharPtrAllocatorWrapper
    {
    }

    [NativeCppClass]
    internal struct CharPtrVectorPair
    {
    }

    /// <summary>
    /// Like every view here, it matters only as a pointer type; its one-byte managed size is not
    /// the size of the native part it names.
    /// </summary>
    [NativeCppClass]
    internal struct CharPtrAllocator
    {
    }
}
