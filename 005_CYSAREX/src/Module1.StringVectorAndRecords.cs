internal partial class Module1
{
    /// <summary>
    /// The allocator half of the pair sits at the pair's own address, so the cast returns self
    /// unchanged and adds no byte offset.
    /// </summary>
    internal static unsafe std.StringAllocatorWrapper* StringVectorPairGetFirst(std.StringVectorPair* self)
    {
        return ((std.StringAllocatorWrapper*)(self));
    }

    /// <summary>
    /// Reinterprets self as the allocator and passes the same pointer and count to
    /// StringAllocatorDeallocate. That call releases _Count elements of 24 bytes each, matching
    /// what StringAllocatorWrapperAllocate requested.
    /// </summary>
    internal static unsafe void StringAllocatorWrapperDeallocate(std.StringAllocatorWrapper* self, std.String* _Ptr, uint _Count)
    {
        StringAllocatorDeallocate(((std.StringAllocator*)(self)), _Ptr, _Count);
    }

    /// <summary>
    /// The pair is cast straight to its value part, with no offset. The vector base, the pair, the
    /// allocator half and the three-word value therefore all start at one address.
    /// </summary>
    internal static unsafe std.StringVectorValue* StringVectorGetDataConst(std.StringVectorBase* self)
    {
        return StringVectorPairGetSecondConst(((std.StringVectorPair*)(self)));
    }

    /// <summary>
    /// Non-const twin of StringVectorGetDataConst. StringVectorOrphanAll uses it to reach the
    /// three-word value.
    /// </summary>
    internal static unsafe std.StringVectorValue* StringVectorGetData(std.StringVectorBase* self)
    {
        return StringVectorPairGetSecond(((std.StringVectorPair*)(self)));
    }

    /// <summary>
    /// Hands the three-word value, reinterpreted as a container base, to ContainerBaseOrphanAll.
    /// </summary>
    internal static unsafe void StringVectorOrphanAll(std.StringVectorBase* self)
    {
        ContainerBaseOrphanAll(((std._Container_base0*)(StringVectorGetData(self))));
    }

    /// <summary>
    /// Picks a new capacity when at least _Count elements must fit: one and a half times the
    /// current capacity, raised to _Count if that is still too small. Capacity 10 with _Count 11
    /// gives 15. Capacity 10 with _Count 20 gives 20. An empty vector, with capacity 0, gives
    /// _Count.
    /// </summary>
    internal static unsafe uint StringVectorCalculateGrowth(std.StringVector* self, uint _Count)
    {
        // Current capacity in elements, from the first pointer to the end word, as
        // StringVectorCapacity computes it.
        uint capacity = StringVectorCapacity(self);
        int growth;
        // StringVectorMaxSize returns the maximum element count. If adding half again would pass that maximum,
        // growth drops to 0 so the sum cannot overflow, and _Count alone decides the result.
        if (((StringVectorMaxSize(self) - (capacity / 2)) < capacity))
        {
            growth = 0;
        }
        else
        {
            // Halving rounds down, so capacity 7 grows to 7 + 3 = 10.
            growth = ((int)((capacity + (capacity / 2))));
        }
        // The int growth is stored back as unsigned. After the overflow branch capacity is 0, and
        // the test below replaces it with _Count.
        capacity = ((uint)(growth));
        // The larger of the grown capacity and the requested count wins, so the result always
        // holds at least _Count elements.
        if ((capacity < _Count))
        {
            capacity = _Count;
        }
        return capacity;
    }

    /// <summary>
    /// Destroys each string in [_First, _Last) with the vector's allocator. The chain ends in
    /// StringDeletingDestruct with flags 0, so the buffer itself stays allocated for
    /// StringAllocatorWrapperDeallocate.
    /// </summary>
    internal static unsafe void StringVectorDestroyRange(std.StringVector* self, std.String* _First, std.String* _Last)
    {
        StringDestroyRange(_First, _Last, StringVectorGetAllocator(((std.StringVectorBase*)(self))));
    }

    /// <summary>
    /// Maximum element count. Through StringAllocatorWrapperMaxSize, StringAllocatorTraitsMaxSize and StringAllocatorMaxSize this is always 178956970.
    /// </summary>
    internal static unsafe uint StringVectorMaxSize(std.StringVector* self)
    {
        uint result;
        // The tag only selects this overload; StringAllocatorWrapperMaxSize never reads it.
        std._Nil tag = default(std._Nil);
        result = StringAllocatorWrapperMaxSize(StringVectorGetAllocatorConst(((std.StringVectorBase*)(self))), tag);
        return result;
    }

    /// <summary>
    /// StringVectorCapacity counts from the first pointer to the same end word. The difference
    /// between the two results is the current element count.
    /// </summary>
    internal static unsafe uint StringVectorUnusedCapacity(std.StringVector* self)
    {
        // Counts 24-byte elements between the pointer from StringVectorMyLastConst and the word at offset 8. Pointers
        // go through int, so this holds only where pointers are 32 bits wide.
        return (uint)((*((int*)StringVectorMyEndConst((std.StringVectorBase*)self)) - *((int*)StringVectorMyLastConst((std.StringVectorBase*)self))) / 24);
    }

    /// <summary>
    /// The const and non-const accessors are identical: both cast self without adding an offset.
    /// </summary>
    internal static unsafe std.StringVectorValue* StringVectorPairGetSecondConst(std.StringVectorPair* self)
    {
        return ((std.StringVectorValue*)(self));
    }

    internal static unsafe std.StringVectorValue* StringVectorPairGetSecond(std.StringVectorPair* self)
    {
        return ((std.StringVectorValue*)(self));
    }

    /// <summary>
    /// The tag is not read. The value comes from StringAllocatorTraitsMaxSize, which forwards to
    /// StringAllocatorMaxSize.
    /// </summary>
    internal static unsafe uint StringAllocatorWrapperMaxSize(std.StringAllocatorWrapper* self, std._Nil tag)
    {
        return StringAllocatorTraitsMaxSize(((std.StringAllocator*)(self)));
    }

    /// <summary>
    /// Reinterprets self as the allocator and returns StringAllocatorAllocate's pointer cast to the
    /// element type. No string is constructed in the storage here.
    /// </summary>
    internal static unsafe std.String* StringAllocatorWrapperAllocate(std.StringAllocatorWrapper* self, uint _Count)
    {
        return StringAllocatorAllocate(((std.StringAllocator*)(self)), _Count);
    }

    /// <summary>
    /// The vector is three 32-bit pointer words at offsets 0, 4 and 8. This returns the address of
    /// the third word, which StringVectorUnusedCapacity and StringVectorCapacity use as the upper bound.
    /// </summary>
    internal static unsafe std.String** StringVectorMyEndConst(std.StringVectorBase* self)
    {
        // Only the address is computed here; StringVectorCapacity and StringVectorUnusedCapacity
        // dereference it themselves.
        return (std.String**)(((int)StringVectorGetDataConst(self)) + 8);
    }

    /// <summary>
    /// Takes the allocator half through the pair view, again at the same address as self.
    /// </summary>
    internal static unsafe std.StringAllocatorWrapper* StringVectorGetAllocatorConst(std.StringVectorBase* self)
    {
        return StringVectorPairGetFirstConst(((std.StringVectorPair*)(self)));
    }

    /// <summary>
    /// Capacity counts slots from the first pointer to the end word, whether or not they hold
    /// strings.
    /// </summary>
    internal static unsafe uint StringVectorCapacity(std.StringVector* self)
    {
        // Capacity in elements: the word at offset 8 minus the pointer from StringVectorMyFirstConst, divided by 24. A
        // 240-byte span gives 10.
        return (uint)((*((int*)StringVectorMyEndConst((std.StringVectorBase*)self)) - *((int*)StringVectorMyFirstConst((std.StringVectorBase*)self))) / 24);
    }

    internal static unsafe void StringAllocatorDeallocate(std.StringAllocator* self, std.String* _Ptr, uint _Count)
    {
        // Releases a buffer with the same count and 24-byte element size that StringAllocatorAllocate passes when
        // allocating.
        DeallocateElements(_Ptr, _Count, 24);
    }

    /// <summary>
    /// Const twin of StringVectorPairGetFirst, likewise a plain cast with no offset.
    /// </summary>
    internal static unsafe std.StringAllocatorWrapper* StringVectorPairGetFirstConst(std.StringVectorPair* self)
    {
        return ((std.StringAllocatorWrapper*)(self));
    }

    /// <summary>
    /// The traits layer adds nothing; it returns StringAllocatorMaxSize's value.
    /// </summary>
    internal static unsafe uint StringAllocatorTraitsMaxSize(std.StringAllocator* _Al)
    {
        return StringAllocatorMaxSize(_Al);
    }

    internal static unsafe std.String* StringAllocatorAllocate(std.StringAllocator* self, uint _Count)
    {
        // Allocates room for _Count elements of 24 bytes each. Count and element size are passed
        // to AllocateElements separately rather than multiplied here.
        return ((std.String*)(AllocateElements(_Count, 24, true)));
    }

    /// <summary>
    /// The result ignores self. StringVectorCalculateGrowth compares against it before growing by
    /// half.
    /// </summary>
    internal static unsafe uint StringAllocatorMaxSize(std.StringAllocator* self)
    {
        return 178956970;
    }

    internal static unsafe std.String* StringAddressOf(std.String* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// StringDestroyRangeNontrivial passes each element through this identity before destroying it.
    /// </summary>
    internal static unsafe std.String* StringUnfancy(std.String* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Passes self reinterpreted as the allocator, the target _Ptr and value to cnc. cnb returns
    /// value unchanged, and cnc in turn hands all three to cnh.
    /// </summary>
    internal static unsafe void cmt(std.StringAllocatorWrapper* self, std.String* _Ptr, std.String* value)
    {
        cnc(((std.StringAllocator*)(self)), _Ptr, cnb(value));
    }

    /// <summary>
    /// Reinterprets self as the allocator and forwards to StringAllocatorTraitsConstructCopy. That
    /// passes value through StringForwardCopy, which returns it unchanged, to StringConstructCopy,
    /// which builds the string at _Ptr.
    /// </summary>
    internal static unsafe void StringAllocatorWrapperConstructCopy(std.StringAllocatorWrapper* self, std.String* _Ptr, std.String* value)
    {
        StringAllocatorTraitsConstructCopy(((std.StringAllocator*)(self)), _Ptr, StringForwardCopy(value));
    }

    /// <summary>
    /// Builds an empty vector in place. The allocator step writes nothing, since
    /// StringAllocatorConstruct only returns self. The value step then zeroes the three pointer
    /// words at the same address, and self is returned.
    /// </summary>
    internal static unsafe std.StringVectorPair* StringVectorPairConstruct(std.StringVectorPair* self, std._Zero_then_variadic_args_t tag)
    {
        StringAllocatorWrapperConstruct(((std.StringAllocatorWrapper*)(self)));
        StringVectorValueConstruct(((std.StringVectorValue*)(self)));
        return self;
    }

    /// <summary>
    /// Delegates to StringUninitializedCopy with the vector's allocator, copying [_First, _Last)
    /// into storage starting at _Ptr. It returns whatever that function yields.
    /// </summary>
    internal static unsafe std.String* StringVectorUninitializedCopy(std.StringVector* self, std.String* _First, std.String* _Last, std.String* _Ptr)
    {
        return StringUninitializedCopy(_First, _Last, _Ptr, StringVectorGetAllocator(((std.StringVectorBase*)(self))));
    }

    internal static unsafe void StringDestroyRange(std.String* _First, std.String* _Last, std.StringAllocatorWrapper* _Al)
    {
        // false_type selects the element-by-element path; StringDestroyRangeNontrivial never reads
        // the tag.
        std.false_type tag = default(std.false_type);
        StringDestroyRangeNontrivial(_First, _Last, _Al, tag);
    }

    /// <summary>
    /// With all three words zero, first, last and end are equal, so size and capacity both come out
    /// 0. For example, StringVectorCapacity computes (0 - 0) / 24 = 0.
    /// </summary>
    internal static unsafe std.StringVectorValue* StringVectorValueConstruct(std.StringVectorValue* self)
    {
        *((int*)self) = 0;
        *((int*)(((int)self) + 4)) = 0;
        *((int*)(((int)self) + 8)) = 0;
        return self;
    }

    /// <summary>
    /// Allocator construction writes no memory; StringAllocatorConstruct just returns self.
    /// </summary>
    internal static unsafe std.StringAllocatorWrapper* StringAllocatorWrapperConstruct(std.StringAllocatorWrapper* self)
    {
        StringAllocatorConstruct(((std.StringAllocator*)(self)));
        return self;
    }

    internal static unsafe std.StringAllocator* StringAllocatorConstruct(std.StringAllocator* self)
    {
        return self;
    }

    internal static unsafe std.String* cnb(std.String* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards to cnh, passing value through cnb, which returns it unchanged.
    /// </summary>
    internal static unsafe void cnc(std.StringAllocator* _Al, std.String* _Ptr, std.String* value)
    {
        cnh(_Al, _Ptr, cnb(value));
    }

    internal static unsafe std.String* StringForwardCopy(std.String* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards to StringConstructCopy with value unchanged by StringForwardCopy.
    /// </summary>
    internal static unsafe void StringAllocatorTraitsConstructCopy(std.StringAllocator* _Al, std.String* _Ptr, std.String* value)
    {
        StringConstructCopy(_Al, _Ptr, StringForwardCopy(value));
    }

    /// <summary>
    /// Walks the range in 24-byte steps, destroying strings front to back. The loop stops only on
    /// exact equality, so _Last must be _First plus a multiple of 24. A 72-byte span destroys three
    /// strings, and equal pointers destroy none.
    /// </summary>
    internal static unsafe void StringDestroyRangeNontrivial(std.String* _First, std.String* _Last, std.StringAllocatorWrapper* _Al, std.false_type tag)
    {
        while (((int)_First) != ((int)_Last))
        {
            StringAllocatorWrapperDestroy(_Al, StringUnfancy(_First));
            // Stepping by raw bytes through int keeps the stride equal to the 24-byte element size
            // used by the allocator functions.
            _First = (std.String*)(((int)_First) + 24);
        }
    }

    internal static unsafe std.String* cnj(std.String* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Writes _Src into the pointer slot at _Dest as a 32-bit word and returns _Dest.
    /// </summary>
    internal static unsafe std.String** cnl(std.String** _Dest, std.String* _Src)
    {
        *((int*)(_Dest)) = ((int)(_Src));
        return _Dest;
    }

    /// <summary>
    /// The wrapper, traits and allocator layers only forward. The chain ends in
    /// StringDeletingDestruct with flags 0.
    /// </summary>
    internal static unsafe void StringAllocatorWrapperDestroy(std.StringAllocatorWrapper* self, std.String* _Ptr)
    {
        StringAllocatorTraitsDestroy(((std.StringAllocator*)(self)), _Ptr);
    }

    internal static unsafe void StringAllocatorTraitsDestroy(std.StringAllocator* _Al, std.String* _Ptr)
    {
        StringAllocatorDestroy(_Al, _Ptr);
    }

    internal static unsafe std.String* cnq(std.String* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes value through StringForward to cnu, which forwards it again to
    /// StringAllocatorConstructElement.
    /// </summary>
    internal static unsafe void cnr(std.StringAllocatorWrapper* self, std.String* _Ptr, std.String* value)
    {
        cnu(((std.StringAllocator*)(self)), _Ptr, StringForward(value));
    }

    /// <summary>
    /// Flags 0 tidies the string but leaves its 24-byte slot allocated. When this is reached from
    /// StringDestroyRange, the slot lies inside a buffer that StringAllocatorDeallocate releases
    /// later.
    /// </summary>
    internal static unsafe void StringAllocatorDestroy(std.StringAllocator* self, std.String* _Ptr)
    {
        StringDeletingDestruct(_Ptr, 0);
    }

    /// <summary>
    /// StringTidy runs before any free, so the string's own contents are released first. Self is
    /// returned whether or not the block was deleted.
    /// </summary>
    internal static unsafe void* StringDeletingDestruct(std.String* self, uint flags)
    {
        StringTidy(self);
        // Bit 1 also frees the 24-byte block itself. StringAllocatorDestroy never sets it.
        if ((flags & 1) != 0)
        {
            delete(((void*)(self)), 24);
        }
        return ((void*)(self));
    }

    internal static unsafe void cnu(std.StringAllocator* _Al, std.String* _Ptr, std.String* value)
    {
        StringAllocatorConstructElement(_Al, _Ptr, StringForward(value));
    }

    internal static unsafe void StringAllocatorConstructElement(std.StringAllocator* self, std.String* _Ptr, std.String* value)
    {
        std.String* place = ((std.String*)(@new(24, ((void*)(_Ptr)))));
        std.String* constructed;
        if ((place != null))
        {
            constructed = StringCopyConstruct(place, StringForward(value));
        }
        else
        {
            constructed = null;
        }
    }

    /// <summary>
    /// Returns the address _Off bytes into the buffer from StringValueMyPtr. No bound is checked against the
    /// string's length.
    /// </summary>
    internal static unsafe sbyte* StringSubscript(std.String* self, uint _Off)
    {
        return (sbyte*)(((int)StringValueMyPtr((std.StringValue*)self)) + (int)_Off);
    }

    /// <summary>
    /// The bookmark keeps a flag byte at offset 4 and a 32-bit position at offset 8, ahead of the
    /// four strings that start at offset 12. Any nonzero flag byte reads as true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CBookmarkIsFolder(CYSAREX.Foundation.Struct.CBookmark* self)
    {
        return *((byte*)(((int)self) + 4)) != 0;
    }

    /// <summary>
    /// Stores the flag as a one-byte bool at offset 4 and always returns true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CBookmarkSetIsFolder(CYSAREX.Foundation.Struct.CBookmark* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsFolder)
    {
        *((bool*)(((int)self) + 4)) = bIsFolder;
        return true;
    }

    /// <summary>
    /// Returns the position as stored, with no range check. CBookmarkSetPosition accepts any int,
    /// negatives included, and always returns true.
    /// </summary>
    internal static unsafe int CBookmarkGetPosition(CYSAREX.Foundation.Struct.CBookmark* self)
    {
        return *((int*)(((int)self) + 8));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CBookmarkSetPosition(CYSAREX.Foundation.Struct.CBookmark* self, int iPosition)
    {
        *((int*)(((int)self) + 8)) = iPosition;
        return true;
    }

    /// <summary>
    /// The bookmark's four strings are 24-byte objects at offsets 12, 36, 60 and 84, each 24 past
    /// the previous one. Each getter returns the C string that StringCStr yields for one of them.
    /// </summary>
    internal static unsafe sbyte* coi(CYSAREX.Foundation.Struct.CBookmark* self)
    {
        return StringCStr((std.String*)(((int)self) + 12));
    }

    internal static unsafe sbyte* cok(CYSAREX.Foundation.Struct.CBookmark* self)
    {
        return StringCStr((std.String*)(((int)self) + 36));
    }

    internal static unsafe sbyte* com(CYSAREX.Foundation.Struct.CBookmark* self)
    {
        return StringCStr((std.String*)(((int)self) + 60));
    }

    internal static unsafe sbyte* coo(CYSAREX.Foundation.Struct.CBookmark* self)
    {
        return StringCStr((std.String*)(((int)self) + 84));
    }

    internal static unsafe void coq(CYSAREX.Foundation.Struct.CBookmark* self)
    {
    }

    internal static unsafe void cor(CYSAREX.Foundation.Struct.CBookmark* self)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool cos(CYSAREX.Foundation.Struct.CBookmark* self, void* param)
    {
        return true;
    }

    /// <summary>
    /// Assigns from a null-terminated C string through StringAssign and returns that call's result.
    /// </summary>
    internal static unsafe std.String* StringOperatorAssign(std.String* self, sbyte* _Ptr)
    {
        return StringAssign(self, _Ptr);
    }

    internal static unsafe void ContainerBaseSwapAll(std._Container_base0* self, std._Container_base0* other)
    {
    }

    /// <summary>
    /// Returns the stored pointer itself, not a copy. It may be null, and the next call to CGroupSetKey
    /// frees it.
    /// </summary>
    internal static unsafe sbyte* CGroupGetKey(CYSAREX.Foundation.Struct.CGroup* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 4)));
    }

    /// <summary>
    /// The key at offset 4 is an owned copy or 0. Any old copy is freed and the field zeroed first.
    /// A non-null pKey is then copied into a fresh block of strlen + 1 bytes: "abc" gives length 3,
    /// a 4-byte block, three copied bytes and a terminator at index 3. A null pKey leaves the field
    /// 0, which clears the key. pKey must not be the stored pointer, because that block is freed
    /// before strlen reads pKey. Always returns true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CGroupSetKey(CYSAREX.Foundation.Struct.CGroup* self, sbyte* pKey)
    {
        if (0 != *((int*)(((int)self) + 4)))
        {
            delete((void*)(*((int*)(((int)self) + 4))), 1);
            *((int*)(((int)self) + 4)) = 0;
        }
        sbyte* copy;
        int length;
        if (!(0 == (int)pKey))
        {
            length = (int)strlen(pKey);
            // The extra byte holds the terminator, which memcpy does not copy and the next write
            // stores.
            copy = (sbyte*)AllocateBytes((uint)(length + 1));
            memcpy((void*)copy, (void*)pKey, (uint)length);
            *((sbyte*)(((int)copy) + length)) = 0;
            *((int*)(((int)self) + 4)) = (int)copy;
        }
        return true;
    }

    /// <summary>
    /// Same as CGroupGetKey, for the name at offset 8, which CGroupSetName frees on replacement.
    /// </summary>
    internal static unsafe sbyte* CGroupGetName(CYSAREX.Foundation.Struct.CGroup* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 8)));
    }

    /// <summary>
    /// Same steps as CGroupSetKey, for the name at offset 8. A null pName clears it, pName must not
    /// be the stored pointer, and the result is always true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CGroupSetName(CYSAREX.Foundation.Struct.CGroup* self, sbyte* pName)
    {
        if (0 != *((int*)(((int)self) + 8)))
        {
            delete((void*)(*((int*)(((int)self) + 8))), 1);
            *((int*)(((int)self) + 8)) = 0;
        }
        sbyte* copy;
        int length;
        if (!(0 == (int)pName))
        {
            length = (int)strlen(pName);
            copy = (sbyte*)AllocateBytes((uint)(length + 1));
            memcpy((void*)copy, (void*)pName, (uint)length);
            *((sbyte*)(((int)copy) + length)) = 0;
            *((int*)(((int)self) + 8)) = (int)copy;
        }
        return true;
    }

    /// <summary>
    /// The member keys live in a vector of char pointers at offset 12; its unsigned size is
    /// returned as an int.
    /// </summary>
    internal static unsafe int CGroupGetMemberKeyCount(CYSAREX.Foundation.Struct.CGroup* self)
    {
        return (int)CharPtrVectorSize((std.CharPtrVector*)(((int)self) + 12));
    }

    /// <summary>
    /// Returns the stored key pointer at index, not a copy. A negative index fails the first test
    /// before the unsigned cast, so with 3 keys both index 3 and index -1 return null.
    /// </summary>
    internal static unsafe sbyte* CGroupGetMemberKey(CYSAREX.Foundation.Struct.CGroup* self, int index)
    {
        sbyte* found = (sbyte*)0;
        if (index >= 0 && (uint)index < CharPtrVectorSize((std.CharPtrVector*)(((int)self) + 12)))
        {
            // The subscript yields the slot's address, and the 32-bit word stored there is read as
            // the key pointer.
            found = (sbyte*)(*((int*)CharPtrVectorSubscript((std.CharPtrVector*)(((int)self) + 12), (uint)index)));
        }
        return found;
    }

    /// <summary>
    /// The groups are held in a vector at offset 4 whose entries are pointers; its size is returned
    /// as an int.
    /// </summary>
    internal static unsafe int CGroupsGetCount(CYSAREX.Foundation.Struct.CGroups* self)
    {
        return (int)GroupVectorSize((std.GroupVector*)(((int)self) + 4));
    }

    internal static unsafe libts.service.ios.framework.ContactGroupData* CGroupsGetGroup(CYSAREX.Foundation.Struct.CGroups* self, int index)
    {
        libts.service.ios.framework.ContactGroupData* found = (libts.service.ios.framework.ContactGroupData*)0;
        // Same bounds rule as CGroupGetMemberKey: out-of-range or negative indexes return null.
        if (index >= 0 && (uint)index < GroupVectorSize((std.GroupVector*)(((int)self) + 4)))
        {
            // Reads the 32-bit pointer stored in the slot and returns it without copying.
            found = (libts.service.ios.framework.ContactGroupData*)(*((int*)GroupVectorSubscript((std.GroupVector*)(((int)self) + 4), (uint)index)));
        }
        return found;
    }

    /// <summary>
    /// Eight owned C-string pointers sit 4 bytes apart: label at 4, type at 8, postal code at 12,
    /// country code at 16, country at 20, state at 24, city at 28, street at 32. Each getter
    /// returns the stored pointer or null, and the matching setter frees that block.
    /// </summary>
    internal static unsafe sbyte* CAddressGetLabel(CYSAREX.Foundation.Struct.CAddress* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 4)));
    }

    /// <summary>
    /// Frees and zeroes the old label at offset 4, then copies a non-null pLabel into a strlen + 1
    /// block with its terminator. A null argument leaves the field 0. Always returns true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CAddressSetLabel(CYSAREX.Foundation.Struct.CAddress* self, sbyte* pLabel)
    {
        if (0 != *((int*)(((int)self) + 4)))
        {
            delete((void*)(*((int*)(((int)self) + 4))), 1);
            *((int*)(((int)self) + 4)) = 0;
        }
        sbyte* copy;
        int length;
        if (!(0 == (int)pLabel))
        {
            length = (int)strlen(pLabel);
            copy = (sbyte*)AllocateBytes((uint)(length + 1));
            memcpy((void*)copy, (void*)pLabel, (uint)length);
            *((sbyte*)(((int)copy) + length)) = 0;
            *((int*)(((int)self) + 4)) = (int)copy;
        }
        return true;
    }

    internal static unsafe sbyte* CAddressGetType(CYSAREX.Foundation.Struct.CAddress* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 8)));
    }

    /// <summary>
    /// Same steps as CAddressSetLabel for the type at offset 8. pType must not be the pointer
    /// already stored there, since that block is freed first.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CAddressSetType(CYSAREX.Foundation.Struct.CAddress* self, sbyte* pType)
    {
        if (0 != *((int*)(((int)self) + 8)))
        {
            delete((void*)(*((int*)(((int)self) + 8))), 1);
            *((int*)(((int)self) + 8)) = 0;
        }
        sbyte* copy;
        int length;
        if (!(0 == (int)pType))
        {
            length = (int)strlen(pType);
            copy = (sbyte*)AllocateBytes((uint)(length + 1));
            memcpy((void*)copy, (void*)pType, (uint)length);
            *((sbyte*)(((int)copy) + length)) = 0;
            *((int*)(((int)self) + 8)) = (int)copy;
        }
        return true;
    }

    internal static unsafe sbyte* CAddressGetPostalCode(CYSAREX.Foundation.Struct.CAddress* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 12)));
    }

    /// <summary>
    /// Same steps for the postal code at offset 12. An empty string "" gives a 1-byte block holding
    /// only the terminator, which differs from null: the getter returns that block, not null.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CAddressSetPostalCode(CYSAREX.Foundation.Struct.CAddress* self, sbyte* pPostalCode)
    {
        if (0 != *((int*)(((int)self) + 12)))
        {
            delete((void*)(*((int*)(((int)self) + 12))), 1);
            *((int*)(((int)self) + 12)) = 0;
        }
        sbyte* copy;
        int length;
        if (!(0 == (int)pPostalCode))
        {
            length = (int)strlen(pPostalCode);
            copy = (sbyte*)AllocateBytes((uint)(length + 1));
            memcpy((void*)copy, (void*)pPostalCode, (uint)length);
            *((sbyte*)(((int)copy) + length)) = 0;
            *((int*)(((int)self) + 12)) = (int)copy;
        }
        return true;
    }

    internal static unsafe sbyte* CAddressGetCountryCode(CYSAREX.Foundation.Struct.CAddress* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 16)));
    }

    /// <summary>
    /// Same steps for the country code at offset 16.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CAddressSetCountryCode(CYSAREX.Foundation.Struct.CAddress* self, sbyte* pCountryCode)
    {
        if (0 != *((int*)(((int)self) + 16)))
        {
            delete((void*)(*((int*)(((int)self) + 16))), 1);
            *((int*)(((int)self) + 16)) = 0;
        }
        sbyte* copy;
        int length;
        if (!(0 == (int)pCountryCode))
        {
            length = (int)strlen(pCountryCode);
            copy = (sbyte*)AllocateBytes((uint)(length + 1));
            memcpy((void*)copy, (void*)pCountryCode, (uint)length);
            *((sbyte*)(((int)copy) + length)) = 0;
            *((int*)(((int)self) + 16)) = (int)copy;
        }
        return true;
    }

    internal static unsafe sbyte* CAddressGetCountry(CYSAREX.Foundation.Struct.CAddress* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 20)));
    }

    /// <summary>
    /// Same steps for the country at offset 20.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CAddressSetCountry(CYSAREX.Foundation.Struct.CAddress* self, sbyte* country)
    {
        if (0 != *((int*)(((int)self) + 20)))
        {
            delete((void*)(*((int*)(((int)self) + 20))), 1);
            *((int*)(((int)self) + 20)) = 0;
        }
        sbyte* copy;
        int length;
        if (!(0 == (int)country))
        {
            length = (int)strlen(country);
            copy = (sbyte*)AllocateBytes((uint)(length + 1));
            memcpy((void*)copy, (void*)country, (uint)length);
            *((sbyte*)(((int)copy) + length)) = 0;
            *((int*)(((int)self) + 20)) = (int)copy;
        }
        return true;
    }

    internal static unsafe sbyte* CAddressGetState(CYSAREX.Foundation.Struct.CAddress* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 24)));
    }

    /// <summary>
    /// Same steps for the state at offset 24.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CAddressSetState(CYSAREX.Foundation.Struct.CAddress* self, sbyte* pState)
    {
        if (0 != *((int*)(((int)self) + 24)))
        {
            delete((void*)(*((int*)(((int)self) + 24))), 1);
            *((int*)(((int)self) + 24)) = 0;
        }
        sbyte* copy;
        int length;
        if (!(0 == (int)pState))
        {
            length = (int)strlen(pState);
            copy = (sbyte*)AllocateBytes((uint)(length + 1));
            memcpy((void*)copy, (void*)pState, (uint)length);
            *((sbyte*)(((int)copy) + length)) = 0;
            *((int*)(((int)self) + 24)) = (int)copy;
        }
        return true;
    }

    internal static unsafe sbyte* CAddressGetCity(CYSAREX.Foundation.Struct.CAddress* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 28)));
    }

    /// <summary>
    /// Same steps for the city at offset 28.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CAddressSetCity(CYSAREX.Foundation.Struct.CAddress* self, sbyte* pCity)
    {
        if (0 != *((int*)(((int)self) + 28)))
        {
            delete((void*)(*((int*)(((int)self) + 28))), 1);
            *((int*)(((int)self) + 28)) = 0;
        }
        sbyte* copy;
        int length;
        if (!(0 == (int)pCity))
        {
            length = (int)strlen(pCity);
            copy = (sbyte*)AllocateBytes((uint)(length + 1));
            memcpy((void*)copy, (void*)pCity, (uint)length);
            *((sbyte*)(((int)copy) + length)) = 0;
            *((int*)(((int)self) + 28)) = (int)copy;
        }
        return true;
    }

    internal static unsafe sbyte* CAddressGetStreet(CYSAREX.Foundation.Struct.CAddress* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 32)));
    }

    /// <summary>
    /// Same steps for the street at offset 32, the last of the eight fields that CAddressClear
    /// releases.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CAddressSetStreet(CYSAREX.Foundation.Struct.CAddress* self, sbyte* pStreet)
    {
        if (0 != *((int*)(((int)self) + 32)))
        {
            delete((void*)(*((int*)(((int)self) + 32))), 1);
            *((int*)(((int)self) + 32)) = 0;
        }
        sbyte* copy;
        int length;
        if (!(0 == (int)pStreet))
        {
            length = (int)strlen(pStreet);
            copy = (sbyte*)AllocateBytes((uint)(length + 1));
            memcpy((void*)copy, (void*)pStreet, (uint)length);
            *((sbyte*)(((int)copy) + length)) = 0;
            *((int*)(((int)self) + 32)) = (int)copy;
        }
        return true;
    }

    /// <summary>
    /// Frees each of the eight string fields from offset 4 to 32 and zeroes it, so every getter
    /// then returns null. Zeroed fields are skipped, so a second call, or a call on a record whose
    /// fields are all 0, frees nothing more.
    /// </summary>
    internal static unsafe void CAddressClear(CYSAREX.Foundation.Struct.CAddress* self)
    {
        if (0 != *((int*)(((int)self) + 4)))
        {
            delete((void*)(*((int*)(((int)self) + 4))), 1);
            *((int*)(((int)self) + 4)) = 0;
        }
        if (0 != *((int*)(((int)self) + 8)))
        {
            delete((void*)(*((int*)(((int)self) + 8))), 1);
            *((int*)(((int)self) + 8)) = 0;
        }
        if (0 != *((int*)(((int)self) + 12)))
        {
            delete((void*)(*((int*)(((int)self) + 12))), 1);
            *((int*)(((int)self) + 12)) = 0;
        }
        if (0 != *((int*)(((int)self) + 16)))
        {
            delete((void*)(*((int*)(((int)self) + 16))), 1);
            *((int*)(((int)self) + 16)) = 0;
        }
        if (0 != *((int*)(((int)self) + 20)))
        {
            delete((void*)(*((int*)(((int)self) + 20))), 1);
            *((int*)(((int)self) + 20)) = 0;
        }
        if (0 != *((int*)(((int)self) + 24)))
        {
            delete((void*)(*((int*)(((int)self) + 24))), 1);
            *((int*)(((int)self) + 24)) = 0;
        }
        if (0 != *((int*)(((int)self) + 28)))
        {
            delete((void*)(*((int*)(((int)self) + 28))), 1);
            *((int*)(((int)self) + 28)) = 0;
        }
        if (0 != *((int*)(((int)self) + 32)))
        {
            delete((void*)(*((int*)(((int)self) + 32))), 1);
            *((int*)(((int)self) + 32)) = 0;
        }
    }

    /// <summary>
    /// Three owned C-string pointers sit at offsets 4, 8 and 12, read by the label, type and number
    /// getters. They follow the same ownership as the CAddress fields.
    /// </summary>
    internal static unsafe sbyte* CPhoneNumberGetLabel(CYSAREX.Foundation.Struct.CPhoneNumber* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 4)));
    }

    /// <summary>
    /// Frees and zeroes the old label at offset 4, then stores a strlen + 1 copy of a non-null
    /// pLabel. A null argument clears the field. Always returns true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CPhoneNumberSetLabel(CYSAREX.Foundation.Struct.CPhoneNumber* self, sbyte* pLabel)
    {
        if (0 != *((int*)(((int)self) + 4)))
        {
            delete((void*)(*((int*)(((int)self) + 4))), 1);
            *((int*)(((int)self) + 4)) = 0;
        }
        sbyte* copy;
        int length;
        if (!(0 == (int)pLabel))
        {
            length = (int)strlen(pLabel);
            copy = (sbyte*)AllocateBytes((uint)(length + 1));
            memcpy((void*)copy, (void*)pLabel, (uint)length);
            *((sbyte*)(((int)copy) + length)) = 0;
            *((int*)(((int)self) + 4)) = (int)copy;
        }
        return true;
    }

    internal static unsafe sbyte* CPhoneNumberGetType(CYSAREX.Foundation.Struct.CPhoneNumber* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 8)));
    }

    /// <summary>
    /// Same steps for the type at offset 8.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CPhoneNumberSetType(CYSAREX.Foundation.Struct.CPhoneNumber* self, sbyte* pType)
    {
        if (0 != *((int*)(((int)self) + 8)))
        {
            delete((void*)(*((int*)(((int)self) + 8))), 1);
            *((int*)(((int)self) + 8)) = 0;
        }
        sbyte* copy;
        int length;
        if (!(0 == (int)pType))
        {
            length = (int)strlen(pType);
            copy = (sbyte*)AllocateBytes((uint)(length + 1));
            memcpy((void*)copy, (void*)pType, (uint)length);
            *((sbyte*)(((int)copy) + length)) = 0;
            *((int*)(((int)self) + 8)) = (int)copy;
        }
        return true;
    }

    internal static unsafe sbyte* CPhoneNumberGetPhoneNumber(CYSAREX.Foundation.Struct.CPhoneNumber* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 12)));
    }

    /// <summary>
    /// Same steps for the number at offset 12. pPhoneNumber must not be the pointer currently
    /// stored there.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CPhoneNumberSetPhoneNumber(CYSAREX.Foundation.Struct.CPhoneNumber* self, sbyte* pPhoneNumber)
    {
        if (0 != *((int*)(((int)self) + 12)))
        {
            delete((void*)(*((int*)(((int)self) + 12))), 1);
            *((int*)(((int)self) + 12)) = 0;
        }
        sbyte* copy;
        int length;
        if (!(0 == (int)pPhoneNumber))
        {
            length = (int)strlen(pPhoneNumber);
            copy = (sbyte*)AllocateBytes((uint)(length + 1));
            memcpy((void*)copy, (void*)pPhoneNumber, (uint)length);
            *((sbyte*)(((int)copy) + length)) = 0;
            *((int*)(((int)self) + 12)) = (int)copy;
        }
        return true;
    }

    /// <summary>
    /// Frees and zeroes all three fields from offset 4 to 12. Already-zero fields are skipped, so
    /// repeated calls release nothing twice.
    /// </summary>
    internal static unsafe void CPhoneNumberClear(CYSAREX.Foundation.Struct.CPhoneNumber* self)
    {
        if (0 != *((int*)(((int)self) + 4)))
        {
            delete((void*)(*((int*)(((int)self) + 4))), 1);
            *((int*)(((int)self) + 4)) = 0;
        }
        if (0 != *((int*)(((int)self) + 8)))
        {
            delete((void*)(*((int*)(((int)self) + 8))), 1);
            *((int*)(((int)self) + 8)) = 0;
        }
        if (0 != *((int*)(((int)self) + 12)))
        {
            delete((void*)(*((int*)(((int)self) + 12))), 1);
            *((int*)(((int)self) + 12)) = 0;
        }
    }

    /// <summary>
    /// The label, type and address text are owned C-string pointers at offsets 4, 8 and 12, managed
    /// like the phone number fields.
    /// </summary>
    internal static unsafe sbyte* CEmailGetLabel(CYSAREX.Foundation.Struct.CEmail* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 4)));
    }

    /// <summary>
    /// Frees and zeroes the old label at offset 4, then copies a non-null pLabel with its
    /// terminator. Null clears the field. Always returns true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CEmailSetLabel(CYSAREX.Foundation.Struct.CEmail* self, sbyte* pLabel)
    {
        if (0 != *((int*)(((int)self) + 4)))
        {
            delete((void*)(*((int*)(((int)self) + 4))), 1);
            *((int*)(((int)self) + 4)) = 0;
        }
        sbyte* copy;
        int length;
        if (!(0 == (int)pLabel))
        {
            length = (int)strlen(pLabel);
            copy = (sbyte*)AllocateBytes((uint)(length + 1));
            memcpy((void*)copy, (void*)pLabel, (uint)length);
            *((sbyte*)(((int)copy) + length)) = 0;
            *((int*)(((int)self) + 4)) = (int)copy;
        }
        return true;
    }

    internal static unsafe sbyte* CEmailGetType(CYSAREX.Foundation.Struct.CEmail* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 8)));
    }

    /// <summary>
    /// Same steps for the type at offset 8.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CEmailSetType(CYSAREX.Foundation.Struct.CEmail* self, sbyte* pType)
    {
        if (0 != *((int*)(((int)self) + 8)))
        {
            delete((void*)(*((int*)(((int)self) + 8))), 1);
            *((int*)(((int)self) + 8)) = 0;
        }
        sbyte* copy;
        int length;
        if (!(0 == (int)pType))
        {
            length = (int)strlen(pType);
            copy = (sbyte*)AllocateBytes((uint)(length + 1));
            memcpy((void*)copy, (void*)pType, (uint)length);
            *((sbyte*)(((int)copy) + length)) = 0;
            *((int*)(((int)self) + 8)) = (int)copy;
        }
        return true;
    }

    internal static unsafe sbyte* CEmailGetEmail(CYSAREX.Foundation.Struct.CEmail* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 12)));
    }

    /// <summary>
    /// Same steps for the address text at offset 12. pEmail must not be the pointer already stored
    /// there.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CEmailSetEmail(CYSAREX.Foundation.Struct.CEmail* self, sbyte* pEmail)
    {
        if (0 != *((int*)(((int)self) + 12)))
        {
            delete((void*)(*((int*)(((int)self) + 12))), 1);
            *((int*)(((int)self) + 12)) = 0;
        }
        sbyte* copy;
        int length;
        if (!(0 == (int)pEmail))
        {
            length = (int)strlen(pEmail);
            copy = (sbyte*)AllocateBytes((uint)(length + 1));
            memcpy((void*)copy, (void*)pEmail, (uint)length);
            *((sbyte*)(((int)copy) + length)) = 0;
            *((int*)(((int)self) + 12)) = (int)copy;
        }
        return true;
    }

    /// <summary>
    /// Releases the three fields at offsets 4, 8 and 12 and zeroes each, leaving every getter
    /// returning null.
    /// </summary>
    internal static unsafe void CEmailClear(CYSAREX.Foundation.Struct.CEmail* self)
    {
        if (0 != *((int*)(((int)self) + 4)))
        {
            delete((void*)(*((int*)(((int)self) + 4))), 1);
            *((int*)(((int)self) + 4)) = 0;
        }
        if (0 != *((int*)(((int)self) + 8)))
        {
            delete((void*)(*((int*)(((int)self) + 8))), 1);
            *((int*)(((int)self) + 8)) = 0;
        }
        if (0 != *((int*)(((int)self) + 12)))
        {
            delete((void*)(*((int*)(((int)self) + 12))), 1);
            *((int*)(((int)self) + 12)) = 0;
        }
    }

    /// <summary>
    /// The title, description and URL text are pointers at offsets 4, 8 and 12. The title getter
    /// returns the stored pointer or null.
    /// </summary>
    internal static unsafe sbyte* CUrlGetTitle(CYSAREX.Foundation.Struct.CUrl* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 4)));
    }

    /// <summary>
    /// The pLabel argument becomes the title at offset 4. The old copy is freed first, a non-null
    /// value is copied with its terminator, and the result is always true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CUrlSetTitle(CYSAREX.Foundation.Struct.CUrl* self, sbyte* pLabel)
    {
        if (0 != *((int*)(((int)self) + 4)))
        {
            delete((void*)(*((int*)(((int)self) + 4))), 1);
            *((int*)(((int)self) + 4)) = 0;
        }
        sbyte* copy;
        int length;
        if (!(0 == (int)pLabel))
        {
            length = (int)strlen(pLabel);
            copy = (sbyte*)AllocateBytes((uint)(length + 1));
            memcpy((void*)copy, (void*)pLabel, (uint)length);
            *((sbyte*)(((int)copy) + length)) = 0;
            *((int*)(((int)self) + 4)) = (int)copy;
        }
        return true;
    }

    internal static unsafe sbyte* CUrlGetDescription(CYSAREX.Foundation.Struct.CUrl* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 8)));
    }

    /// <summary>
    /// The pType argument becomes the description at offset 8, using the same free-then-copy steps.
    /// Null clears the field.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CUrlSetDescription(CYSAREX.Foundation.Struct.CUrl* self, sbyte* pType)
    {
        if (0 != *((int*)(((int)self) + 8)))
        {
            delete((void*)(*((int*)(((int)self) + 8))), 1);
            *((int*)(((int)self) + 8)) = 0;
        }
        sbyte* copy;
        int length;
        if (!(0 == (int)pType))
        {
            length = (int)strlen(pType);
            copy = (sbyte*)AllocateBytes((uint)(length + 1));
            memcpy((void*)copy, (void*)pType, (uint)length);
            *((sbyte*)(((int)copy) + length)) = 0;
            *((int*)(((int)self) + 8)) = (int)copy;
        }
        return true;
    }

    /// <summary>
    /// Returns the word at offset 12 as stored; nothing in this class writes that field.
    /// </summary>
    internal static unsafe sbyte* CUrlGetUrl(CYSAREX.Foundation.Struct.CUrl* self)
    {
        return (sbyte*)(*((int*)(((int)self) + 12)));
    }
}
