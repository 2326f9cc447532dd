using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// The text RaiseErrorA gets when a list would pass its maximum count, with the terminator the
    /// native side reads up to.
    /// </summary>
    private static readonly byte[] m_VectorTooLong = System.Text.Encoding.ASCII.GetBytes("vector<T> too long\0");

    /// <summary>
    /// Allocates a block of _Size bytes for a text copy through @new. The setters release it with
    /// delete when the field is set again or cleared.
    /// </summary>
    internal static void* AllocateBytes(uint _Size) => @new(_Size);

    /// <summary>
    /// Placement form: allocates nothing and hands _Where back, so the caller builds the object in
    /// memory it already holds. _Size only picks this overload.
    /// </summary>
    internal static void* @new(uint _Size, void* _Where) => _Where;

    /// <summary>
    /// Allocates _Count elements of _Sz bytes. A count of 0 gives null, and a count whose byte size
    /// does not fit in 32 bits raises the native allocation error, which does not return. Every
    /// block takes the plain path through @new whatever the flag says, so DeallocateElements never has to undo an
    /// alignment.
    /// </summary>
    internal static void* AllocateElements(uint _Count, uint _Sz, [MarshalAs(UnmanagedType.U1)] bool _Try_aligned_allocation)
    {
        if (_Count == 0u)
        {
            return null;
        }
        if (uint.MaxValue / _Sz < _Count)
        {
            RaiseErrorC();
        }
        return @new(_Count * _Sz);
    }

    /// <summary>
    /// Releases a block from AllocateElements, given the same count and element size it was allocated with.
    /// </summary>
    internal static void DeallocateElements(void* _Ptr, uint _Count, uint _Sz) => delete(_Ptr, _Count * _Sz);

    /// <summary>
    /// The container and iterator bases hold no list of iterators, so orphaning and adopting are
    /// empty.
    /// </summary>
    internal static void ContainerBaseOrphanAll(std._Container_base0* self) { }

    internal static void IteratorBaseAdopt(std._Iterator_base0* self, void* _Parent) { }

    /// <summary>
    /// The 24-byte string keeps its text in place while the capacity at offset 20 is below 16, and
    /// behind the pointer in its first word from then on. The length is at offset 16.
    /// </summary>
    internal static sbyte* StringValueMyPtr(std.StringValue* self) => *(uint*)((int)self + 20) < 16u ? (sbyte*)self : *(sbyte**)self;

    /// <summary>
    /// The zero-terminated text of the string.
    /// </summary>
    internal static sbyte* StringCStr(std.String* self) => StringValueMyPtr((std.StringValue*)self);

    /// <summary>
    /// Releases the text block when the string has one, then leaves it empty in place (capacity 15,
    /// length 0), so a second call frees nothing.
    /// </summary>
    internal static void StringTidy(std.String* self)
    {
        uint capacity = *(uint*)((int)self + 20);
        if (capacity >= 16u)
        {
            DeallocateElements(*(void**)self, capacity + 1u, 1u);
        }
        *(uint*)((int)self + 20) = 15u;
        *(uint*)((int)self + 16) = 0u;
        *(sbyte*)self = 0;
    }

    /// <summary>
    /// Assigns the zero-terminated text _Ptr. A longer text gets a new block of exactly its length
    /// plus the terminator; a shorter one reuses the buffer. memmove lets _Ptr point into the
    /// string's own text.
    /// </summary>
    internal static std.String* StringAssign(std.String* self, sbyte* _Ptr)
    {
        uint length = strlen(_Ptr);
        if (length > *(uint*)((int)self + 20))
        {
            sbyte* block = (sbyte*)AllocateElements(length + 1u, 1u, true);
            StringTidy(self);
            *(sbyte**)self = block;
            *(uint*)((int)self + 20) = length;
        }
        memmove((void*)StringValueMyPtr((std.StringValue*)self), (void*)_Ptr, length);
        *(uint*)((int)self + 16) = length;
        *StringSubscript(self, length) = 0;
        return self;
    }

    /// <summary>
    /// Copy construction in raw memory at self: the length of _Right and its text with the
    /// terminator, in place when it fits 15 bytes, else in a block of exactly that size.
    /// </summary>
    internal static std.String* StringCopyConstruct(std.String* self, std.String* _Right)
    {
        uint length = *(uint*)((int)_Right + 16);
        sbyte* text = (sbyte*)self;
        uint capacity = 15u;
        if (length >= 16u)
        {
            text = (sbyte*)AllocateElements(length + 1u, 1u, true);
            *(sbyte**)self = text;
            capacity = length;
        }
        memcpy((void*)text, (void*)StringCStr(_Right), length + 1u);
        *(uint*)((int)self + 16) = length;
        *(uint*)((int)self + 20) = capacity;
        return self;
    }

    internal static std.String* StringForward(std.String* _Arg) => _Arg;

    /// <summary>
    /// The words at offsets 4 and 0 of the string vector, which StringVectorUnusedCapacity and StringVectorCapacity subtract from the word
    /// at 8 that StringVectorMyEndConst gives.
    /// </summary>
    internal static std.String** StringVectorMyLastConst(std.StringVectorBase* self) => (std.String**)((int)StringVectorGetDataConst(self) + 4);

    internal static std.String** StringVectorMyFirstConst(std.StringVectorBase* self) => (std.String**)StringVectorGetDataConst(self);

    internal static std.StringAllocatorWrapper* StringVectorGetAllocator(std.StringVectorBase* self) => StringVectorPairGetFirst((std.StringVectorPair*)self);

    /// <summary>
    /// Builds copies of [_First, _Last) in the raw storage at _Ptr, 24 bytes at a time, and returns
    /// the end of what was built.
    /// </summary>
    internal static std.String* StringUninitializedCopy(std.String* _First, std.String* _Last, std.String* _Ptr, std.StringAllocatorWrapper* _Al)
    {
        for (; _First != _Last; _First++, _Ptr++)
        {
            StringAllocatorWrapperConstructCopy(_Al, _Ptr, _First);
        }
        return _Ptr;
    }

    /// <summary>
    /// Both construct through StringAllocatorConstructElement: the new string is a copy, and the source keeps its text until
    /// its own destroy releases it.
    /// </summary>
    internal static void cnh(std.StringAllocator* _Al, std.String* _Ptr, std.String* value) => StringAllocatorConstructElement(_Al, _Ptr, StringForward(value));

    internal static void StringConstructCopy(std.StringAllocator* _Al, std.String* _Ptr, std.String* value) => StringAllocatorConstructElement(_Al, _Ptr, StringForward(value));
}
