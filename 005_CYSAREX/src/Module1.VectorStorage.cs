/*
 * Storage helpers for the contact's pointer lists (related names, IM accounts, dates, URLs,
 * e-mails, phone numbers, addresses), for groups and for text pointers. Each list is three 4-byte
 * words: the first slot, one past the last live slot, and one past the end of the block. Iterators
 * hold one slot pointer, which equality, increment and dereference read directly. Reserve checks
 * the spare room, raises the length error past the maximum, and otherwise calls Reallocate.
 * Reallocate copies the slot words into a new block, releases the old one by its capacity, and
 * only then rewrites the three words. Tidy releases the block and nulls the words, so the list
 * reads as newly built.
 */
using System.Runtime.InteropServices;
using libts.service.ios.framework;
using std;

internal unsafe partial class Module1
{
    /// <summary>
    /// Iterators are equal when they hold the same slot; RelatedNameConstIteratorCompat checks nothing.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool RelatedNameConstIteratorEquals(RelatedNameConstIterator* _This, RelatedNameConstIterator* _Right)
    {
        RelatedNameConstIteratorCompat(_This, _Right);
        // Compares only the slot addresses in each iterator's first word; no record is read, so
        // two slots that hold the same record pointer still compare unequal.
        return *(ContactRelatedNameData***)_This == *(ContactRelatedNameData***)_Right;
    }

    /// <summary>
    /// Pre-increment: one slot forward (4 bytes), returning the same iterator.
    /// </summary>
    internal static RelatedNameConstIterator* RelatedNameConstIteratorIncrement(RelatedNameConstIterator* _This)
    {
        (*(ContactRelatedNameData***)_This)++;
        // Returning the same pointer lets a caller advance and use the iterator in one expression;
        // there is no end check, so the caller must not step past the list's last live slot.
        return _This;
    }

    /// <summary>
    /// Yields the slot's address, a pointer to the record pointer, not the record; callers read one
    /// more level to reach the ContactRelatedNameData.
    /// </summary>
    internal static ContactRelatedNameData** RelatedNameConstIteratorDereference(RelatedNameConstIterator* _This) => *(ContactRelatedNameData***)_This;

    /// <summary>
    /// The mutable iterator shares the const iterator's layout, so the const constructor builds it
    /// through a cast; _Parg and _Pvector pass on unchanged.
    /// </summary>
    internal static RelatedNameIterator* RelatedNameIteratorConstruct(RelatedNameIterator* _This, ContactRelatedNameData** _Parg, _Container_base0* _Pvector)
    {
        RelatedNameConstIteratorConstruct((RelatedNameConstIterator*)_This, _Parg, _Pvector);
        return _This;
    }

    /// <summary>
    /// The list's three slot words: first at 0, one past the last live element at +4, one past the
    /// end of storage at +8.
    /// </summary>
    internal static ContactRelatedNameData*** RelatedNameVectorMyEnd(RelatedNameVectorBase* _Myvec) => (ContactRelatedNameData***)((nint)RelatedNameVectorGetData(_Myvec) + 8);

    /// <summary>
    /// Const view of the +4 word; Inside reads it as the exclusive upper bound of the live range,
    /// while MyLast is the writable twin that Tidy and Reallocate assign through.
    /// </summary>
    internal static ContactRelatedNameData*** RelatedNameVectorMyLastConst(RelatedNameVectorBase* _Myvec) => (ContactRelatedNameData***)((nint)RelatedNameVectorGetDataConst(_Myvec) + 4);

    /// <summary>
    /// Const view of the word at 0, which stays null until the list first gets a block and returns
    /// to null after Tidy.
    /// </summary>
    internal static ContactRelatedNameData*** RelatedNameVectorMyFirstConst(RelatedNameVectorBase* _Myvec) => (ContactRelatedNameData***)RelatedNameVectorGetDataConst(_Myvec);

    /// <summary>
    /// Every slot accessor adds 0, 4 or 8 to the address returned here, the same offsets
    /// PairConstruct zeroes from the pair's start.
    /// </summary>
    internal static RelatedNameVectorValue* RelatedNameVectorGetData(RelatedNameVectorBase* _Myvec) => RelatedNameVectorPairGetSecond((RelatedNameVectorPair*)_Myvec);

    /// <summary>
    /// The same wrapper is passed to Allocate and Deallocate for each block, so a block is released
    /// through the allocator that made it.
    /// </summary>
    internal static RelatedNameAllocatorWrapper* RelatedNameVectorGetAllocator(RelatedNameVectorBase* _Myvec) => RelatedNameVectorPairGetFirst((RelatedNameVectorPair*)_Myvec);

    /// <summary>
    /// Passes only the container-base parts at the start of each list's data to
    /// ContainerBaseSwapAll; this method writes no slot word itself.
    /// </summary>
    internal static void RelatedNameVectorSwapAll(RelatedNameVectorBase* _This, RelatedNameVectorBase* _Right) => ContainerBaseSwapAll((_Container_base0*)RelatedNameVectorGetData(_This), (_Container_base0*)RelatedNameVectorGetData(_Right));

    /// <summary>
    /// Builds an empty list in raw memory; afterwards first, last and end are all null, which Tidy
    /// and Reallocate treat as holding no block.
    /// </summary>
    internal static RelatedNameVectorBase* RelatedNameVectorBaseConstruct(RelatedNameVectorBase* _This)
    {
        // The tag carries no data and only selects the pair constructor that zeroes the three
        // words.
        RelatedNameVectorPairConstruct((RelatedNameVectorPair*)_This, default(_Zero_then_variadic_args_t));
        return _This;
    }

    /// <summary>
    /// Iterators are not tracked, so invalidating a range records nothing, and calling it before an
    /// erase costs nothing.
    /// </summary>
    internal static void RelatedNameVectorOrphanRange(RelatedNameVector* _This, ContactRelatedNameData** _First, ContactRelatedNameData** _Last) { }

    /// <summary>
    /// Same steps and order as AddressVectorTidy: orphan, destroy the live range, release the whole capacity,
    /// then null all three slots.
    /// </summary>
    internal static void RelatedNameVectorTidy(RelatedNameVector* _Myvec)
    {
        // A null first word means the list never got a block or was already tidied, so a second
        // Tidy frees nothing.
        if (*RelatedNameVectorMyFirst((RelatedNameVectorBase*)_Myvec) != null)
        {
            // Runs before the release, while the slot words still describe the block that is about
            // to be dropped.
            RelatedNameVectorOrphanAll((RelatedNameVectorBase*)_Myvec);
            // Only the live range [first, last) is destroyed; slots between last and end were
            // never filled.
            RelatedNameVectorDestroyRange(_Myvec, *RelatedNameVectorMyFirst((RelatedNameVectorBase*)_Myvec), *RelatedNameVectorMyLast((RelatedNameVectorBase*)_Myvec));
            // The count is end minus first in slots, the full capacity that Allocate was given. A
            // 6-slot block holding 2 entries is released as 6 slots (24 bytes), not 2.
            RelatedNameAllocatorWrapperDeallocate(RelatedNameVectorGetAllocator((RelatedNameVectorBase*)_Myvec), *RelatedNameVectorMyFirst((RelatedNameVectorBase*)_Myvec), (uint)(*RelatedNameVectorMyEnd((RelatedNameVectorBase*)_Myvec) - *RelatedNameVectorMyFirst((RelatedNameVectorBase*)_Myvec)));
            *RelatedNameVectorMyFirst((RelatedNameVectorBase*)_Myvec) = null;
            *RelatedNameVectorMyLast((RelatedNameVectorBase*)_Myvec) = null;
            *RelatedNameVectorMyEnd((RelatedNameVectorBase*)_Myvec) = null;
        }
    }

    /// <summary>
    /// Same rule as AddressVectorReserve: nothing when _Count more entries fit, the length error past the maximum,
    /// else one reallocation to the size the growth rule picks.
    /// </summary>
    internal static void RelatedNameVectorReserve(RelatedNameVector* _Newvec, uint _Count)
    {
        // Unused capacity is end minus last. With 2 live slots in a 4-slot block, a request for 2
        // returns at once, and a request for 3 goes on.
        if (RelatedNameVectorUnusedCapacity(_Newvec) < _Count)
        {
            // Written as maximum minus size so the test cannot wrap in 32 bits, which size plus
            // _Count could for a very large _Count.
            if (RelatedNameVectorMaxSize(_Newvec) - RelatedNameVectorSize(_Newvec) < _Count)
                RelatedNameVectorThrowLengthError(_Newvec);
            // Reallocate gets the growth rule's choice for size plus _Count, not _Count itself.
            // The check above keeps that sum within the maximum.
            RelatedNameVectorReallocate(_Newvec, RelatedNameVectorCalculateGrowth(_Newvec, RelatedNameVectorSize(_Newvec) + _Count));
        }
    }

    /// <summary>
    /// True only when _Ptr addresses a live slot in [first, last), compared as unsigned addresses.
    /// An empty list, with both words null, contains no pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool RelatedNameVectorInside(RelatedNameVector* _Newvec, ContactRelatedNameData** _Ptr) => (nuint)_Ptr < (nuint)RelatedNameUnfancy(*RelatedNameVectorMyLastConst((RelatedNameVectorBase*)_Newvec)) && (nuint)RelatedNameUnfancy(*RelatedNameVectorMyFirstConst((RelatedNameVectorBase*)_Newvec)) <= (nuint)_Ptr;

    /// <summary>
    /// The request would pass the maximum count: raises the native length error, which does not
    /// return.
    /// </summary>
    internal static void RelatedNameVectorThrowLengthError(RelatedNameVector* _This)
    {
        // fixed pins the shared message array, so its address cannot move while native code reads
        // the text.
        fixed (byte* text = m_VectorTooLong)
        {
            // Does not return. Reserve depends on that: if it returned, Reserve would go on to
            // reallocate past the maximum.
            RaiseErrorA((sbyte*)text);
        }
    }

    /// <summary>
    /// Moves the list into a new block of exactly _Count slots. The slots are plain pointers, so
    /// they move as bytes; the old block goes back with its full capacity.
    /// </summary>
    internal static void RelatedNameVectorReallocate(RelatedNameVector* _This, uint _Count)
    {
        // Size is read before any word changes. It decides how many bytes move and where the new
        // last word points.
        uint _Size = RelatedNameVectorSize(_This);
        // The new block is allocated first, so if the allocation error is raised, the old list is
        // still whole.
        ContactRelatedNameData** _Newvec = RelatedNameAllocatorWrapperAllocate(RelatedNameVectorGetAllocator((RelatedNameVectorBase*)_This), _Count);
        // Copies size times 4 bytes: 3 live slots move as 12 bytes into a block of _Count slots,
        // and an empty list copies 0 bytes.
        memcpy((void*)_Newvec, (void*)*RelatedNameVectorMyFirst((RelatedNameVectorBase*)_This), _Size * 4u);
        // Runs while the three words still describe the old block.
        RelatedNameVectorOrphanAll((RelatedNameVectorBase*)_This);
        // A list that never held a block has nothing to destroy or release, so this step is
        // skipped.
        if (*RelatedNameVectorMyFirst((RelatedNameVectorBase*)_This) != null)
        {
            // Only the old block's pointer slots are destroyed; the records are untouched, and
            // their pointers already sit in the new block.
            RelatedNameVectorDestroyRange(_This, *RelatedNameVectorMyFirst((RelatedNameVectorBase*)_This), *RelatedNameVectorMyLast((RelatedNameVectorBase*)_This));
            // The capacity is computed from the old first and end words, which is why the three
            // words are rewritten only after this release.
            RelatedNameAllocatorWrapperDeallocate(RelatedNameVectorGetAllocator((RelatedNameVectorBase*)_This), *RelatedNameVectorMyFirst((RelatedNameVectorBase*)_This), RelatedNameVectorCapacity(_This));
        }
        *RelatedNameVectorMyEnd((RelatedNameVectorBase*)_This) = _Newvec + _Count;
        *RelatedNameVectorMyLast((RelatedNameVectorBase*)_This) = _Newvec + _Size;
        *RelatedNameVectorMyFirst((RelatedNameVectorBase*)_This) = _Newvec;
    }

    /// <summary>
    /// Writable +4 word. Reallocate sets it to the new block plus the old size, and Tidy sets it to
    /// null.
    /// </summary>
    internal static ContactRelatedNameData*** RelatedNameVectorMyLast(RelatedNameVectorBase* _Myvec) => (ContactRelatedNameData***)((nint)RelatedNameVectorGetData(_Myvec) + 4);

    /// <summary>
    /// Writable first word. Reallocate assigns it last, after end and last already point into the
    /// new block.
    /// </summary>
    internal static ContactRelatedNameData*** RelatedNameVectorMyFirst(RelatedNameVectorBase* _Myvec) => (ContactRelatedNameData***)RelatedNameVectorGetData(_Myvec);

    /// <summary>
    /// The largest count of 4-byte slots whose byte size fits in 32 bits: 4294967295 / 4.
    /// </summary>
    internal static uint RelatedNameAllocatorMaxSize(RelatedNameAllocator* _This) => 1073741823u;

    /// <summary>
    /// Each slot is a 4-byte pointer, so _Count slots take _Count * 4 bytes. A count of 0 gives
    /// null, and the flag makes no difference in AllocateElements.
    /// </summary>
    internal static ContactRelatedNameData** RelatedNameAllocatorAllocate(RelatedNameAllocator* _This, uint _Count) => (ContactRelatedNameData**)AllocateElements(_Count, 4u, true);

    /// <summary>
    /// The allocators hold nothing, so handing one over is empty.
    /// </summary>
    internal static void RelatedNameAllocatorWrapperMove(RelatedNameAllocatorWrapper* _Left, RelatedNameAllocatorWrapper* _Right) { }

    /// <summary>
    /// Takes over one slot word of _Right and nulls it there, so only one list owns the block.
    /// </summary>
    internal static void RelatedNameTakeSlot(ContactRelatedNameData*** _Left, ContactRelatedNameData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    /// <summary>
    /// Plain pointers need no address-of step, so the slot address comes back as given.
    /// </summary>
    internal static ContactRelatedNameData** RelatedNameAddressOf(ContactRelatedNameData** _Val) => _Val;

    /// <summary>
    /// There is no fancy pointer type, so this returns its argument unchanged. Inside calls it on
    /// the first and last words before comparing.
    /// </summary>
    internal static ContactRelatedNameData** RelatedNameUnfancy(ContactRelatedNameData** _Ptr) => _Ptr;

    /// <summary>
    /// Fills the slot at _Ptr with the pointer held at _Src. The record pointed to is not copied.
    /// </summary>
    internal static void RelatedNameAllocatorWrapperConstructFromElement(RelatedNameAllocatorWrapper* _Al, ContactRelatedNameData** _Ptr, ContactRelatedNameData** _Src) => *_Ptr = *_Src;

    /// <summary>
    /// Works like constructing from an element: the slot gets the pointer, and the list and the
    /// source then point at the same record.
    /// </summary>
    internal static void RelatedNameAllocatorWrapperConstructFromValue(RelatedNameAllocatorWrapper* _Al, ContactRelatedNameData** _Ptr, ContactRelatedNameData** _Val) => *_Ptr = *_Val;

    /// <summary>
    /// The allocator part is empty, so building the pair only zeroes the three slot words: size and
    /// capacity read 0.
    /// </summary>
    internal static RelatedNameVectorPair* RelatedNameVectorPairConstruct(RelatedNameVectorPair* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    /// <summary>
    /// Slots are plain pointers: nothing to destroy. The records stay with whoever owns them.
    /// </summary>
    internal static void RelatedNameDestroyRange(ContactRelatedNameData** _First, ContactRelatedNameData** _Last, RelatedNameAllocatorWrapper* _Al) { }

    /// <summary>
    /// The allocator part sits at offset 0 and holds nothing, so the const wrapper pointer is the
    /// pair's own address.
    /// </summary>
    internal static RelatedNameAllocatorWrapper* RelatedNameVectorPairGetFirstConst(RelatedNameVectorPair* _This) => (RelatedNameAllocatorWrapper*)_This;

    /// <summary>
    /// IM iterators compare by the slot address they hold. The compat call runs first, and the
    /// result comes only from the address test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IMConstIteratorEquals(IMConstIterator* _This, IMConstIterator* _Right)
    {
        IMConstIteratorCompat(_This, _Right);
        return *(ContactIMData***)_This == *(ContactIMData***)_Right;
    }

    /// <summary>
    /// Steps one 4-byte slot: an iterator at block+8 moves to block+12, the fourth slot, with no
    /// bounds check.
    /// </summary>
    internal static IMConstIterator* IMConstIteratorIncrement(IMConstIterator* _This)
    {
        (*(ContactIMData***)_This)++;
        return _This;
    }

    /// <summary>
    /// Returns the slot address; dereferencing it once more gives the ContactIMData pointer.
    /// </summary>
    internal static ContactIMData** IMConstIteratorDereference(IMConstIterator* _This) => *(ContactIMData***)_This;

    /// <summary>
    /// Built through the const iterator by a cast, since both share one layout.
    /// </summary>
    internal static IMIterator* IMIteratorConstruct(IMIterator* _This, ContactIMData** _Parg, _Container_base0* _Pvector)
    {
        IMConstIteratorConstruct((IMConstIterator*)_This, _Parg, _Pvector);
        return _This;
    }

    /// <summary>
    /// The +8 word is one past the block; a 5-slot block at address B holds B+20 here.
    /// </summary>
    internal static ContactIMData*** IMVectorMyEnd(IMVectorBase* _Myvec) => (ContactIMData***)((nint)IMVectorGetData(_Myvec) + 8);

    /// <summary>
    /// Const +4 word, which Inside reads as the exclusive upper bound.
    /// </summary>
    internal static ContactIMData*** IMVectorMyLastConst(IMVectorBase* _Myvec) => (ContactIMData***)((nint)IMVectorGetDataConst(_Myvec) + 4);

    /// <summary>
    /// Const first word, which Inside reads as the inclusive lower bound.
    /// </summary>
    internal static ContactIMData*** IMVectorMyFirstConst(IMVectorBase* _Myvec) => (ContactIMData***)IMVectorGetDataConst(_Myvec);

    /// <summary>
    /// Base of the three slot words; each My accessor adds 0, 4 or 8 to it.
    /// </summary>
    internal static IMVectorValue* IMVectorGetData(IMVectorBase* _Myvec) => IMVectorPairGetSecond((IMVectorPair*)_Myvec);

    /// <summary>
    /// Allocator wrapper used both to allocate this list's blocks and to release them.
    /// </summary>
    internal static IMAllocatorWrapper* IMVectorGetAllocator(IMVectorBase* _Myvec) => IMVectorPairGetFirst((IMVectorPair*)_Myvec);

    /// <summary>
    /// Only the container-base parts go to ContainerBaseSwapAll; no slot word is written here.
    /// </summary>
    internal static void IMVectorSwapAll(IMVectorBase* _This, IMVectorBase* _Right) => ContainerBaseSwapAll((_Container_base0*)IMVectorGetData(_This), (_Container_base0*)IMVectorGetData(_Right));

    /// <summary>
    /// Zeroes the three words through the pair constructor, the same state Tidy leaves behind.
    /// </summary>
    internal static IMVectorBase* IMVectorBaseConstruct(IMVectorBase* _This)
    {
        IMVectorPairConstruct((IMVectorPair*)_This, default(_Zero_then_variadic_args_t));
        return _This;
    }

    /// <summary>
    /// Iterators are untracked, so there is nothing to invalidate.
    /// </summary>
    internal static void IMVectorOrphanRange(IMVector* _This, ContactIMData** _First, ContactIMData** _Last) { }

    internal static void IMVectorTidy(IMVector* _Myvec)
    {
        // A null first word means there is nothing to free, so calling Tidy twice is harmless.
        if (*IMVectorMyFirst((IMVectorBase*)_Myvec) != null)
        {
            IMVectorOrphanAll((IMVectorBase*)_Myvec);
            // Destroys only [first, last); the spare slots up to end were never constructed.
            IMVectorDestroyRange(_Myvec, *IMVectorMyFirst((IMVectorBase*)_Myvec), *IMVectorMyLast((IMVectorBase*)_Myvec));
            // (end - first) is a slot count, not bytes, because pointer subtraction divides by the
            // 4-byte slot size. 10 slots give 10, and DeallocateElements multiplies back to 40
            // bytes.
            IMAllocatorWrapperDeallocate(IMVectorGetAllocator((IMVectorBase*)_Myvec), *IMVectorMyFirst((IMVectorBase*)_Myvec), (uint)(*IMVectorMyEnd((IMVectorBase*)_Myvec) - *IMVectorMyFirst((IMVectorBase*)_Myvec)));
            *IMVectorMyFirst((IMVectorBase*)_Myvec) = null;
            *IMVectorMyLast((IMVectorBase*)_Myvec) = null;
            *IMVectorMyEnd((IMVectorBase*)_Myvec) = null;
        }
    }

    internal static void IMVectorReserve(IMVector* _Newvec, uint _Count)
    {
        // Returns at once when the spare slots between last and end already cover _Count.
        if (IMVectorUnusedCapacity(_Newvec) < _Count)
        {
            // The subtraction form cannot wrap: with size 5, the test passes any _Count up to the
            // maximum minus 5.
            if (IMVectorMaxSize(_Newvec) - IMVectorSize(_Newvec) < _Count)
                IMVectorThrowLengthError(_Newvec);
            // Reallocate receives the growth rule's choice for size plus _Count, so the new block
            // may exceed the request.
            IMVectorReallocate(_Newvec, IMVectorCalculateGrowth(_Newvec, IMVectorSize(_Newvec) + _Count));
        }
    }

    /// <summary>
    /// Half-open test: the slot at last, the first unused one, counts as outside.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IMVectorInside(IMVector* _Newvec, ContactIMData** _Ptr) => (nuint)_Ptr < (nuint)IMUnfancy(*IMVectorMyLastConst((IMVectorBase*)_Newvec)) && (nuint)IMUnfancy(*IMVectorMyFirstConst((IMVectorBase*)_Newvec)) <= (nuint)_Ptr;

    internal static void IMVectorThrowLengthError(IMVector* _This)
    {
        // The pin lasts only for the call, and the same message array serves every list type.
        fixed (byte* text = m_VectorTooLong)
        {
            // No return from here, so IMVectorReserve never reaches its reallocation after the
            // length check fails.
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void IMVectorReallocate(IMVector* _This, uint _Count)
    {
        // Size is captured first and becomes the offset of the new last word.
        uint _Size = IMVectorSize(_This);
        // The new block holds exactly _Count slots; a count of 0 gives null from AllocateElements.
        ContactIMData** _Newvec = IMAllocatorWrapperAllocate(IMVectorGetAllocator((IMVectorBase*)_This), _Count);
        // memcpy is enough because the slots are plain pointers with no copy step; 4 live slots
        // move as 16 bytes.
        memcpy((void*)_Newvec, (void*)*IMVectorMyFirst((IMVectorBase*)_This), _Size * 4u);
        IMVectorOrphanAll((IMVectorBase*)_This);
        // The release is skipped when the list had no block.
        if (*IMVectorMyFirst((IMVectorBase*)_This) != null)
        {
            IMVectorDestroyRange(_This, *IMVectorMyFirst((IMVectorBase*)_This), *IMVectorMyLast((IMVectorBase*)_This));
            // The capacity is read from the old words, which are still in place, so the whole old
            // block goes back.
            IMAllocatorWrapperDeallocate(IMVectorGetAllocator((IMVectorBase*)_This), *IMVectorMyFirst((IMVectorBase*)_This), IMVectorCapacity(_This));
        }
        *IMVectorMyEnd((IMVectorBase*)_This) = _Newvec + _Count;
        *IMVectorMyLast((IMVectorBase*)_This) = _Newvec + _Size;
        *IMVectorMyFirst((IMVectorBase*)_This) = _Newvec;
    }

    /// <summary>
    /// Writable last word, set to the new block plus the old size after a reallocation.
    /// </summary>
    internal static ContactIMData*** IMVectorMyLast(IMVectorBase* _Myvec) => (ContactIMData***)((nint)IMVectorGetData(_Myvec) + 4);

    internal static ContactIMData*** IMVectorMyFirst(IMVectorBase* _Myvec) => (ContactIMData***)IMVectorGetData(_Myvec);

    /// <summary>
    /// uint.MaxValue / 4 rounded down, so _Count * 4 cannot overflow for any count within it.
    /// </summary>
    internal static uint IMAllocatorMaxSize(IMAllocator* _This) => 1073741823u;

    /// <summary>
    /// 4 bytes per slot, through AllocateElements, which returns null for a count of 0.
    /// </summary>
    internal static ContactIMData** IMAllocatorAllocate(IMAllocator* _This, uint _Count) => (ContactIMData**)AllocateElements(_Count, 4u, true);

    /// <summary>
    /// The allocators carry no state, so moving one copies nothing.
    /// </summary>
    internal static void IMAllocatorWrapperMove(IMAllocatorWrapper* _Left, IMAllocatorWrapper* _Right) { }

    /// <summary>
    /// After the move the source word is null, so tidying the source frees nothing that the
    /// destination now owns.
    /// </summary>
    internal static void IMTakeSlot(ContactIMData*** _Left, ContactIMData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    /// <summary>
    /// Identity: a slot pointer is already its own address.
    /// </summary>
    internal static ContactIMData** IMAddressOf(ContactIMData** _Val) => _Val;

    internal static ContactIMData** IMUnfancy(ContactIMData** _Ptr) => _Ptr;

    /// <summary>
    /// Copies the pointer into the slot; the ContactIMData is shared, not duplicated.
    /// </summary>
    internal static void IMAllocatorWrapperConstructFromElement(IMAllocatorWrapper* _Al, ContactIMData** _Ptr, ContactIMData** _Src) => *_Ptr = *_Src;

    internal static void IMAllocatorWrapperConstructFromValue(IMAllocatorWrapper* _Al, ContactIMData** _Ptr, ContactIMData** _Val) => *_Ptr = *_Val;

    /// <summary>
    /// Three zero words make the size, the capacity and Tidy's first-word test all read as empty.
    /// </summary>
    internal static IMVectorPair* IMVectorPairConstruct(IMVectorPair* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    /// <summary>
    /// A range of plain pointers has nothing to destroy; no record is freed here.
    /// </summary>
    internal static void IMDestroyRange(ContactIMData** _First, ContactIMData** _Last, IMAllocatorWrapper* _Al) { }

    /// <summary>
    /// The allocator part is at offset 0 of the pair.
    /// </summary>
    internal static IMAllocatorWrapper* IMVectorPairGetFirstConst(IMVectorPair* _This) => (IMAllocatorWrapper*)_This;

    /// <summary>
    /// Date iterators are equal only when they hold the same slot address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DateConstIteratorEquals(DateConstIterator* _This, DateConstIterator* _Right)
    {
        DateConstIteratorCompat(_This, _Right);
        return *(ContactDateData***)_This == *(ContactDateData***)_Right;
    }

    /// <summary>
    /// Pre-increment by one 4-byte slot, with no bounds check.
    /// </summary>
    internal static DateConstIterator* DateConstIteratorIncrement(DateConstIterator* _This)
    {
        (*(ContactDateData***)_This)++;
        return _This;
    }

    /// <summary>
    /// Returns the slot address, one level above the ContactDateData pointer.
    /// </summary>
    internal static ContactDateData** DateConstIteratorDereference(DateConstIterator* _This) => *(ContactDateData***)_This;

    /// <summary>
    /// Built through the const form by a cast.
    /// </summary>
    internal static DateIterator* DateIteratorConstruct(DateIterator* _This, ContactDateData** _Parg, _Container_base0* _Pvector)
    {
        DateConstIteratorConstruct((DateConstIterator*)_This, _Parg, _Pvector);
        return _This;
    }

    /// <summary>
    /// The +8 end word equals first plus the capacity in slots.
    /// </summary>
    internal static ContactDateData*** DateVectorMyEnd(DateVectorBase* _Myvec) => (ContactDateData***)((nint)DateVectorGetData(_Myvec) + 8);

    internal static ContactDateData*** DateVectorMyLastConst(DateVectorBase* _Myvec) => (ContactDateData***)((nint)DateVectorGetDataConst(_Myvec) + 4);

    internal static ContactDateData*** DateVectorMyFirstConst(DateVectorBase* _Myvec) => (ContactDateData***)DateVectorGetDataConst(_Myvec);

    /// <summary>
    /// Start of the three-word data from the pair.
    /// </summary>
    internal static DateVectorValue* DateVectorGetData(DateVectorBase* _Myvec) => DateVectorPairGetSecond((DateVectorPair*)_Myvec);

    internal static DateAllocatorWrapper* DateVectorGetAllocator(DateVectorBase* _Myvec) => DateVectorPairGetFirst((DateVectorPair*)_Myvec);

    /// <summary>
    /// Only the container-base parts go to ContainerBaseSwapAll.
    /// </summary>
    internal static void DateVectorSwapAll(DateVectorBase* _This, DateVectorBase* _Right) => ContainerBaseSwapAll((_Container_base0*)DateVectorGetData(_This), (_Container_base0*)DateVectorGetData(_Right));

    /// <summary>
    /// Leaves first, last and end null.
    /// </summary>
    internal static DateVectorBase* DateVectorBaseConstruct(DateVectorBase* _This)
    {
        DateVectorPairConstruct((DateVectorPair*)_This, default(_Zero_then_variadic_args_t));
        return _This;
    }

    /// <summary>
    /// Nothing to invalidate, since iterators are untracked.
    /// </summary>
    internal static void DateVectorOrphanRange(DateVector* _This, ContactDateData** _First, ContactDateData** _Last) { }

    internal static void DateVectorTidy(DateVector* _Myvec)
    {
        // The guard on first means an empty or already tidied list frees nothing.
        if (*DateVectorMyFirst((DateVectorBase*)_Myvec) != null)
        {
            DateVectorOrphanAll((DateVectorBase*)_Myvec);
            DateVectorDestroyRange(_Myvec, *DateVectorMyFirst((DateVectorBase*)_Myvec), *DateVectorMyLast((DateVectorBase*)_Myvec));
            // Released with the full slot count, end minus first: 8 slots, 32 bytes, whatever the
            // live count.
            DateAllocatorWrapperDeallocate(DateVectorGetAllocator((DateVectorBase*)_Myvec), *DateVectorMyFirst((DateVectorBase*)_Myvec), (uint)(*DateVectorMyEnd((DateVectorBase*)_Myvec) - *DateVectorMyFirst((DateVectorBase*)_Myvec)));
            *DateVectorMyFirst((DateVectorBase*)_Myvec) = null;
            *DateVectorMyLast((DateVectorBase*)_Myvec) = null;
            *DateVectorMyEnd((DateVectorBase*)_Myvec) = null;
        }
    }

    internal static void DateVectorReserve(DateVector* _Newvec, uint _Count)
    {
        // No reallocation while last plus _Count stays within end.
        if (DateVectorUnusedCapacity(_Newvec) < _Count)
        {
            // Raises past the maximum count before any memory changes.
            if (DateVectorMaxSize(_Newvec) - DateVectorSize(_Newvec) < _Count)
                DateVectorThrowLengthError(_Newvec);
            // The growth target is the live size plus _Count.
            DateVectorReallocate(_Newvec, DateVectorCalculateGrowth(_Newvec, DateVectorSize(_Newvec) + _Count));
        }
    }

    /// <summary>
    /// Tests membership in the live range by unsigned address comparison.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DateVectorInside(DateVector* _Newvec, ContactDateData** _Ptr) => (nuint)_Ptr < (nuint)DateUnfancy(*DateVectorMyLastConst((DateVectorBase*)_Newvec)) && (nuint)DateUnfancy(*DateVectorMyFirstConst((DateVectorBase*)_Newvec)) <= (nuint)_Ptr;

    internal static void DateVectorThrowLengthError(DateVector* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            // Raises the native length error with the shared message; control does not come back.
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void DateVectorReallocate(DateVector* _This, uint _Count)
    {
        // The old size is the number of slots carried over.
        uint _Size = DateVectorSize(_This);
        // The new block comes first, so a failed allocation leaves the list as it was.
        ContactDateData** _Newvec = DateAllocatorWrapperAllocate(DateVectorGetAllocator((DateVectorBase*)_This), _Count);
        // 2 live slots copy 8 bytes, whatever _Count is.
        memcpy((void*)_Newvec, (void*)*DateVectorMyFirst((DateVectorBase*)_This), _Size * 4u);
        DateVectorOrphanAll((DateVectorBase*)_This);
        if (*DateVectorMyFirst((DateVectorBase*)_This) != null)
        {
            DateVectorDestroyRange(_This, *DateVectorMyFirst((DateVectorBase*)_This), *DateVectorMyLast((DateVectorBase*)_This));
            // The old capacity can still be read, because the words change only after this line.
            DateAllocatorWrapperDeallocate(DateVectorGetAllocator((DateVectorBase*)_This), *DateVectorMyFirst((DateVectorBase*)_This), DateVectorCapacity(_This));
        }
        *DateVectorMyEnd((DateVectorBase*)_This) = _Newvec + _Count;
        *DateVectorMyLast((DateVectorBase*)_This) = _Newvec + _Size;
        *DateVectorMyFirst((DateVectorBase*)_This) = _Newvec;
    }

    /// <summary>
    /// Writable last word, rewritten by Reallocate and nulled by Tidy.
    /// </summary>
    internal static ContactDateData*** DateVectorMyLast(DateVectorBase* _Myvec) => (ContactDateData***)((nint)DateVectorGetData(_Myvec) + 4);

    internal static ContactDateData*** DateVectorMyFirst(DateVectorBase* _Myvec) => (ContactDateData***)DateVectorGetData(_Myvec);

    /// <summary>
    /// 1073741823 times 4 is 4294967292, just under uint.MaxValue, so AllocateElements never raises
    /// for a count within this maximum.
    /// </summary>
    internal static uint DateAllocatorMaxSize(DateAllocator* _This) => 1073741823u;

    /// <summary>
    /// Allocates _Count 4-byte slots.
    /// </summary>
    internal static ContactDateData** DateAllocatorAllocate(DateAllocator* _This, uint _Count) => (ContactDateData**)AllocateElements(_Count, 4u, true);

    internal static void DateAllocatorWrapperMove(DateAllocatorWrapper* _Left, DateAllocatorWrapper* _Right) { }

    /// <summary>
    /// Hands one slot word over and nulls it at the source, so only one list owns the block.
    /// </summary>
    internal static void DateTakeSlot(ContactDateData*** _Left, ContactDateData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactDateData** DateAddressOf(ContactDateData** _Val) => _Val;

    internal static ContactDateData** DateUnfancy(ContactDateData** _Ptr) => _Ptr;

    /// <summary>
    /// Copies the pointer into the slot; the record is shared.
    /// </summary>
    internal static void DateAllocatorWrapperConstructFromElement(DateAllocatorWrapper* _Al, ContactDateData** _Ptr, ContactDateData** _Src) => *_Ptr = *_Src;

    internal static void DateAllocatorWrapperConstructFromValue(DateAllocatorWrapper* _Al, ContactDateData** _Ptr, ContactDateData** _Val) => *_Ptr = *_Val;

    /// <summary>
    /// Zeroes the three words so the list starts empty.
    /// </summary>
    internal static DateVectorPair* DateVectorPairConstruct(DateVectorPair* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    /// <summary>
    /// Empty, because the slots hold only pointers.
    /// </summary>
    internal static void DateDestroyRange(ContactDateData** _First, ContactDateData** _Last, DateAllocatorWrapper* _Al) { }

    internal static DateAllocatorWrapper* DateVectorPairGetFirstConst(DateVectorPair* _This) => (DateAllocatorWrapper*)_This;

    /// <summary>
    /// URL iterators compare the slot address held in their first word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool UrlConstIteratorEquals(UrlConstIterator* _This, UrlConstIterator* _Right)
    {
        UrlConstIteratorCompat(_This, _Right);
        return *(ContactUrlData***)_This == *(ContactUrlData***)_Right;
    }

    /// <summary>
    /// Moves one 4-byte slot forward.
    /// </summary>
    internal static UrlConstIterator* UrlConstIteratorIncrement(UrlConstIterator* _This)
    {
        (*(ContactUrlData***)_This)++;
        return _This;
    }

    /// <summary>
    /// Returns the slot address, not the ContactUrlData.
    /// </summary>
    internal static ContactUrlData** UrlConstIteratorDereference(UrlConstIterator* _This) => *(ContactUrlData***)_This;

    /// <summary>
    /// Constructed through the const iterator by a cast.
    /// </summary>
    internal static UrlIterator* UrlIteratorConstruct(UrlIterator* _This, ContactUrlData** _Parg, _Container_base0* _Pvector)
    {
        UrlConstIteratorConstruct((UrlConstIterator*)_This, _Parg, _Pvector);
        return _This;
    }

    /// <summary>
    /// The +8 end word marks one past the block.
    /// </summary>
    internal static ContactUrlData*** UrlVectorMyEnd(UrlVectorBase* _Myvec) => (ContactUrlData***)((nint)UrlVectorGetData(_Myvec) + 8);

    internal static ContactUrlData*** UrlVectorMyLastConst(UrlVectorBase* _Myvec) => (ContactUrlData***)((nint)UrlVectorGetDataConst(_Myvec) + 4);

    internal static ContactUrlData*** UrlVectorMyFirstConst(UrlVectorBase* _Myvec) => (ContactUrlData***)UrlVectorGetDataConst(_Myvec);

    /// <summary>
    /// Data start; the slot words sit at +0, +4 and +8.
    /// </summary>
    internal static UrlVectorValue* UrlVectorGetData(UrlVectorBase* _Myvec) => UrlVectorPairGetSecond((UrlVectorPair*)_Myvec);

    internal static UrlAllocatorWrapper* UrlVectorGetAllocator(UrlVectorBase* _Myvec) => UrlVectorPairGetFirst((UrlVectorPair*)_Myvec);

    /// <summary>
    /// Only the container-base parts are handed to ContainerBaseSwapAll.
    /// </summary>
    internal static void UrlVectorSwapAll(UrlVectorBase* _This, UrlVectorBase* _Right) => ContainerBaseSwapAll((_Container_base0*)UrlVectorGetData(_This), (_Container_base0*)UrlVectorGetData(_Right));

    /// <summary>
    /// Builds the empty three-word state.
    /// </summary>
    internal static UrlVectorBase* UrlVectorBaseConstruct(UrlVectorBase* _This)
    {
        UrlVectorPairConstruct((UrlVectorPair*)_This, default(_Zero_then_variadic_args_t));
        return _This;
    }

    /// <summary>
    /// No iterator tracking, so this is empty.
    /// </summary>
    internal static void UrlVectorOrphanRange(UrlVector* _This, ContactUrlData** _First, ContactUrlData** _Last) { }

    internal static void UrlVectorTidy(UrlVector* _Myvec)
    {
        // Tidy does nothing when first is null.
        if (*UrlVectorMyFirst((UrlVectorBase*)_Myvec) != null)
        {
            UrlVectorOrphanAll((UrlVectorBase*)_Myvec);
            UrlVectorDestroyRange(_Myvec, *UrlVectorMyFirst((UrlVectorBase*)_Myvec), *UrlVectorMyLast((UrlVectorBase*)_Myvec));
            // Releases the full capacity, end minus first, in slots.
            UrlAllocatorWrapperDeallocate(UrlVectorGetAllocator((UrlVectorBase*)_Myvec), *UrlVectorMyFirst((UrlVectorBase*)_Myvec), (uint)(*UrlVectorMyEnd((UrlVectorBase*)_Myvec) - *UrlVectorMyFirst((UrlVectorBase*)_Myvec)));
            *UrlVectorMyFirst((UrlVectorBase*)_Myvec) = null;
            *UrlVectorMyLast((UrlVectorBase*)_Myvec) = null;
            *UrlVectorMyEnd((UrlVectorBase*)_Myvec) = null;
        }
    }

    internal static void UrlVectorReserve(UrlVector* _Newvec, uint _Count)
    {
        // Spare room between last and end is checked first.
        if (UrlVectorUnusedCapacity(_Newvec) < _Count)
        {
            // The maximum minus size is compared, so the test cannot wrap.
            if (UrlVectorMaxSize(_Newvec) - UrlVectorSize(_Newvec) < _Count)
                UrlVectorThrowLengthError(_Newvec);
            // One reallocation to the growth rule's size.
            UrlVectorReallocate(_Newvec, UrlVectorCalculateGrowth(_Newvec, UrlVectorSize(_Newvec) + _Count));
        }
    }

    /// <summary>
    /// True only for a pointer inside [first, last).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool UrlVectorInside(UrlVector* _Newvec, ContactUrlData** _Ptr) => (nuint)_Ptr < (nuint)UrlUnfancy(*UrlVectorMyLastConst((UrlVectorBase*)_Newvec)) && (nuint)UrlUnfancy(*UrlVectorMyFirstConst((UrlVectorBase*)_Newvec)) <= (nuint)_Ptr;

    internal static void UrlVectorThrowLengthError(UrlVector* _This)
    {
        // The message array is pinned for the native call.
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void UrlVectorReallocate(UrlVector* _This, uint _Count)
    {
        // The live count is read before any word is replaced.
        uint _Size = UrlVectorSize(_This);
        // Allocation comes before any release, so a failure leaves the old block intact.
        ContactUrlData** _Newvec = UrlAllocatorWrapperAllocate(UrlVectorGetAllocator((UrlVectorBase*)_This), _Count);
        // Byte copy of size times 4; 5 slots move 20 bytes.
        memcpy((void*)_Newvec, (void*)*UrlVectorMyFirst((UrlVectorBase*)_This), _Size * 4u);
        UrlVectorOrphanAll((UrlVectorBase*)_This);
        // Skipped when the list held no block.
        if (*UrlVectorMyFirst((UrlVectorBase*)_This) != null)
        {
            UrlVectorDestroyRange(_This, *UrlVectorMyFirst((UrlVectorBase*)_This), *UrlVectorMyLast((UrlVectorBase*)_This));
            // The release count is the old capacity, read from the old words.
            UrlAllocatorWrapperDeallocate(UrlVectorGetAllocator((UrlVectorBase*)_This), *UrlVectorMyFirst((UrlVectorBase*)_This), UrlVectorCapacity(_This));
        }
        *UrlVectorMyEnd((UrlVectorBase*)_This) = _Newvec + _Count;
        *UrlVectorMyLast((UrlVectorBase*)_This) = _Newvec + _Size;
        *UrlVectorMyFirst((UrlVectorBase*)_This) = _Newvec;
    }

    /// <summary>
    /// Reads the end and first words as 32-bit integers and shifts the byte span right by 2: first
    /// 0x1000 and end 0x1018 give 24 bytes, or 6 slots. Unlike CharPtrVectorSize, there is no
    /// overflow check.
    /// </summary>
    internal static uint UrlVectorCapacity(UrlVector* _This) => (uint)(*(int*)UrlVectorMyEndConst((UrlVectorBase*)_This) - *(int*)UrlVectorMyFirstConst((UrlVectorBase*)_This) >> 2);

    /// <summary>
    /// Releases _Count slots as _Count * 4 bytes; _Count must be the block's full capacity, as Tidy
    /// and Reallocate pass it.
    /// </summary>
    internal static void UrlAllocatorDeallocate(UrlAllocator* _This, ContactUrlData** _Ptr, uint _Count) => DeallocateElements((void*)_Ptr, _Count, 4u);

    /// <summary>
    /// Const end word, read by UrlVectorCapacity.
    /// </summary>
    internal static ContactUrlData*** UrlVectorMyEndConst(UrlVectorBase* _Myvec) => (ContactUrlData***)((nint)UrlVectorGetDataConst(_Myvec) + 8);

    internal static ContactUrlData*** UrlVectorMyLast(UrlVectorBase* _Myvec) => (ContactUrlData***)((nint)UrlVectorGetData(_Myvec) + 4);

    internal static ContactUrlData*** UrlVectorMyFirst(UrlVectorBase* _Myvec) => (ContactUrlData***)UrlVectorGetData(_Myvec);

    /// <summary>
    /// Const path to the same allocator, through the pair's first part.
    /// </summary>
    internal static UrlAllocatorWrapper* UrlVectorGetAllocatorConst(UrlVectorBase* _Myvec) => UrlVectorPairGetFirstConst((UrlVectorPair*)_Myvec);

    /// <summary>
    /// The same 4-byte slot maximum as every other list here.
    /// </summary>
    internal static uint UrlAllocatorMaxSize(UrlAllocator* _This) => 1073741823u;

    /// <summary>
    /// _Count slots of 4 bytes; a count of 0 gives null.
    /// </summary>
    internal static ContactUrlData** UrlAllocatorAllocate(UrlAllocator* _This, uint _Count) => (ContactUrlData**)AllocateElements(_Count, 4u, true);

    internal static void UrlAllocatorWrapperMove(UrlAllocatorWrapper* _Left, UrlAllocatorWrapper* _Right) { }

    /// <summary>
    /// Moves one slot word and nulls the source.
    /// </summary>
    internal static void UrlTakeSlot(ContactUrlData*** _Left, ContactUrlData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactUrlData** UrlAddressOf(ContactUrlData** _Val) => _Val;

    internal static ContactUrlData** UrlUnfancy(ContactUrlData** _Ptr) => _Ptr;

    /// <summary>
    /// Copies the pointer; the ContactUrlData is shared.
    /// </summary>
    internal static void UrlAllocatorWrapperConstructFromElement(UrlAllocatorWrapper* _Al, ContactUrlData** _Ptr, ContactUrlData** _Src) => *_Ptr = *_Src;

    internal static void UrlAllocatorWrapperConstructFromValue(UrlAllocatorWrapper* _Al, ContactUrlData** _Ptr, ContactUrlData** _Val) => *_Ptr = *_Val;

    /// <summary>
    /// Three zero words give an empty list.
    /// </summary>
    internal static UrlVectorPair* UrlVectorPairConstruct(UrlVectorPair* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    /// <summary>
    /// Nothing to destroy for plain pointers.
    /// </summary>
    internal static void UrlDestroyRange(ContactUrlData** _First, ContactUrlData** _Last, UrlAllocatorWrapper* _Al) { }

    /// <summary>
    /// The allocator is at the pair's own address.
    /// </summary>
    internal static UrlAllocatorWrapper* UrlVectorPairGetFirstConst(UrlVectorPair* _This) => (UrlAllocatorWrapper*)_This;

    /// <summary>
    /// E-mail iterators are equal when they hold the same slot.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EmailConstIteratorEquals(EmailConstIterator* _This, EmailConstIterator* _Right)
    {
        EmailConstIteratorCompat(_This, _Right);
        return *(ContactEmailData***)_This == *(ContactEmailData***)_Right;
    }

    /// <summary>
    /// One slot forward, with no bounds check.
    /// </summary>
    internal static EmailConstIterator* EmailConstIteratorIncrement(EmailConstIterator* _This)
    {
        (*(ContactEmailData***)_This)++;
        return _This;
    }

    /// <summary>
    /// Returns the slot address; one more read gives the ContactEmailData pointer.
    /// </summary>
    internal static ContactEmailData** EmailConstIteratorDereference(EmailConstIterator* _This) => *(ContactEmailData***)_This;

    /// <summary>
    /// Built through the const constructor by a cast.
    /// </summary>
    internal static EmailIterator* EmailIteratorConstruct(EmailIterator* _This, ContactEmailData** _Parg, _Container_base0* _Pvector)
    {
        EmailConstIteratorConstruct((EmailConstIterator*)_This, _Parg, _Pvector);
        return _This;
    }

    /// <summary>
    /// +8 end word.
    /// </summary>
    internal static ContactEmailData*** EmailVectorMyEnd(EmailVectorBase* _Myvec) => (ContactEmailData***)((nint)EmailVectorGetData(_Myvec) + 8);

    internal static ContactEmailData*** EmailVectorMyLastConst(EmailVectorBase* _Myvec) => (ContactEmailData***)((nint)EmailVectorGetDataConst(_Myvec) + 4);

    internal static ContactEmailData*** EmailVectorMyFirstConst(EmailVectorBase* _Myvec) => (ContactEmailData***)EmailVectorGetDataConst(_Myvec);

    /// <summary>
    /// Data base for the +0, +4 and +8 words.
    /// </summary>
    internal static EmailVectorValue* EmailVectorGetData(EmailVectorBase* _Myvec) => EmailVectorPairGetSecond((EmailVectorPair*)_Myvec);

    internal static EmailAllocatorWrapper* EmailVectorGetAllocator(EmailVectorBase* _Myvec) => EmailVectorPairGetFirst((EmailVectorPair*)_Myvec);

    /// <summary>
    /// Hands only the container-base parts to ContainerBaseSwapAll.
    /// </summary>
    internal static void EmailVectorSwapAll(EmailVectorBase* _This, EmailVectorBase* _Right) => ContainerBaseSwapAll((_Container_base0*)EmailVectorGetData(_This), (_Container_base0*)EmailVectorGetData(_Right));

    /// <summary>
    /// Starts empty, with all three words null.
    /// </summary>
    internal static EmailVectorBase* EmailVectorBaseConstruct(EmailVectorBase* _This)
    {
        EmailVectorPairConstruct((EmailVectorPair*)_This, default(_Zero_then_variadic_args_t));
        return _This;
    }

    internal static void EmailVectorOrphanRange(EmailVector* _This, ContactEmailData** _First, ContactEmailData** _Last) { }

    internal static void EmailVectorTidy(EmailVector* _Myvec)
    {
        // A null first word means nothing is released.
        if (*EmailVectorMyFirst((EmailVectorBase*)_Myvec) != null)
        {
            EmailVectorOrphanAll((EmailVectorBase*)_Myvec);
            EmailVectorDestroyRange(_Myvec, *EmailVectorMyFirst((EmailVectorBase*)_Myvec), *EmailVectorMyLast((EmailVectorBase*)_Myvec));
            // The full capacity is released: a 4-slot block is released as 16 bytes, even if one
            // slot is live.
            EmailAllocatorWrapperDeallocate(EmailVectorGetAllocator((EmailVectorBase*)_Myvec), *EmailVectorMyFirst((EmailVectorBase*)_Myvec), (uint)(*EmailVectorMyEnd((EmailVectorBase*)_Myvec) - *EmailVectorMyFirst((EmailVectorBase*)_Myvec)));
            *EmailVectorMyFirst((EmailVectorBase*)_Myvec) = null;
            *EmailVectorMyLast((EmailVectorBase*)_Myvec) = null;
            *EmailVectorMyEnd((EmailVectorBase*)_Myvec) = null;
        }
    }

    internal static void EmailVectorReserve(EmailVector* _Newvec, uint _Count)
    {
        // Returns early when the spare slots cover _Count.
        if (EmailVectorUnusedCapacity(_Newvec) < _Count)
        {
            // Length error when size plus _Count would pass the maximum, tested without wrapping.
            if (EmailVectorMaxSize(_Newvec) - EmailVectorSize(_Newvec) < _Count)
                EmailVectorThrowLengthError(_Newvec);
            // Grows through CalculateGrowth, not to the exact need.
            EmailVectorReallocate(_Newvec, EmailVectorCalculateGrowth(_Newvec, EmailVectorSize(_Newvec) + _Count));
        }
    }

    /// <summary>
    /// Half-open membership test on the live range.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EmailVectorInside(EmailVector* _Newvec, ContactEmailData** _Ptr) => (nuint)_Ptr < (nuint)EmailUnfancy(*EmailVectorMyLastConst((EmailVectorBase*)_Newvec)) && (nuint)EmailUnfancy(*EmailVectorMyFirstConst((EmailVectorBase*)_Newvec)) <= (nuint)_Ptr;

    internal static void EmailVectorThrowLengthError(EmailVector* _This)
    {
        // Pins the shared message for the native call.
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void EmailVectorReallocate(EmailVector* _This, uint _Count)
    {
        // Size is saved first for the copy and for the new last word.
        uint _Size = EmailVectorSize(_This);
        // The new block is allocated before anything is freed.
        ContactEmailData** _Newvec = EmailAllocatorWrapperAllocate(EmailVectorGetAllocator((EmailVectorBase*)_This), _Count);
        // Slots move as raw bytes, 4 per slot.
        memcpy((void*)_Newvec, (void*)*EmailVectorMyFirst((EmailVectorBase*)_This), _Size * 4u);
        EmailVectorOrphanAll((EmailVectorBase*)_This);
        if (*EmailVectorMyFirst((EmailVectorBase*)_This) != null)
        {
            EmailVectorDestroyRange(_This, *EmailVectorMyFirst((EmailVectorBase*)_This), *EmailVectorMyLast((EmailVectorBase*)_This));
            // The old capacity is read from the untouched old words.
            EmailAllocatorWrapperDeallocate(EmailVectorGetAllocator((EmailVectorBase*)_This), *EmailVectorMyFirst((EmailVectorBase*)_This), EmailVectorCapacity(_This));
        }
        *EmailVectorMyEnd((EmailVectorBase*)_This) = _Newvec + _Count;
        *EmailVectorMyLast((EmailVectorBase*)_This) = _Newvec + _Size;
        *EmailVectorMyFirst((EmailVectorBase*)_This) = _Newvec;
    }

    /// <summary>
    /// The _Nil argument only selects this overload; the wrapper is cast to the allocator, which
    /// has the same address because both are empty.
    /// </summary>
    internal static uint EmailAllocatorWrapperMaxSize(EmailAllocatorWrapper* _This, _Nil _Secure_on) => EmailAllocatorMaxSize((EmailAllocator*)_This);

    /// <summary>
    /// Forwards to EmailAllocatorAllocate; the wrapper adds nothing.
    /// </summary>
    internal static ContactEmailData** EmailAllocatorWrapperAllocate(EmailAllocatorWrapper* _This, uint _Count) => EmailAllocatorAllocate((EmailAllocator*)_This, _Count);

    /// <summary>
    /// Slots from the byte span end minus first, divided by 4: 36 bytes give 9.
    /// </summary>
    internal static uint EmailVectorCapacity(EmailVector* _This) => (uint)(*(int*)EmailVectorMyEndConst((EmailVectorBase*)_This) - *(int*)EmailVectorMyFirstConst((EmailVectorBase*)_This) >> 2);

    /// <summary>
    /// Releases _Count * 4 bytes; pass the block's capacity, not its live count.
    /// </summary>
    internal static void EmailAllocatorDeallocate(EmailAllocator* _This, ContactEmailData** _Ptr, uint _Count) => DeallocateElements((void*)_Ptr, _Count, 4u);

    /// <summary>
    /// Const end word, read by the capacity computation.
    /// </summary>
    internal static ContactEmailData*** EmailVectorMyEndConst(EmailVectorBase* _Myvec) => (ContactEmailData***)((nint)EmailVectorGetDataConst(_Myvec) + 8);

    internal static ContactEmailData*** EmailVectorMyLast(EmailVectorBase* _Myvec) => (ContactEmailData***)((nint)EmailVectorGetData(_Myvec) + 4);

    internal static ContactEmailData*** EmailVectorMyFirst(EmailVectorBase* _Myvec) => (ContactEmailData***)EmailVectorGetData(_Myvec);

    /// <summary>
    /// Const route to the allocator through the pair.
    /// </summary>
    internal static EmailAllocatorWrapper* EmailVectorGetAllocatorConst(EmailVectorBase* _Myvec) => EmailVectorPairGetFirstConst((EmailVectorPair*)_Myvec);

    /// <summary>
    /// 1073741823 slots keep the byte size within 32 bits.
    /// </summary>
    internal static uint EmailAllocatorMaxSize(EmailAllocator* _This) => 1073741823u;

    internal static ContactEmailData** EmailAllocatorAllocate(EmailAllocator* _This, uint _Count) => (ContactEmailData**)AllocateElements(_Count, 4u, true);

    internal static void EmailAllocatorWrapperMove(EmailAllocatorWrapper* _Left, EmailAllocatorWrapper* _Right) { }

    /// <summary>
    /// Moves the slot word and nulls the source word.
    /// </summary>
    internal static void EmailTakeSlot(ContactEmailData*** _Left, ContactEmailData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactEmailData** EmailAddressOf(ContactEmailData** _Val) => _Val;

    internal static ContactEmailData** EmailUnfancy(ContactEmailData** _Ptr) => _Ptr;

    /// <summary>
    /// Pointer copy; the record is shared, not cloned.
    /// </summary>
    internal static void EmailAllocatorWrapperConstructFromElement(EmailAllocatorWrapper* _Al, ContactEmailData** _Ptr, ContactEmailData** _Src) => *_Ptr = *_Src;

    internal static void EmailAllocatorWrapperConstructFromValue(EmailAllocatorWrapper* _Al, ContactEmailData** _Ptr, ContactEmailData** _Val) => *_Ptr = *_Val;

    /// <summary>
    /// Zeroes first, last and end.
    /// </summary>
    internal static EmailVectorPair* EmailVectorPairConstruct(EmailVectorPair* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    /// <summary>
    /// No destruction for plain pointers.
    /// </summary>
    internal static void EmailDestroyRange(ContactEmailData** _First, ContactEmailData** _Last, EmailAllocatorWrapper* _Al) { }

    /// <summary>
    /// The slot words start at the pair's own address, since the allocator part takes no space.
    /// </summary>
    internal static EmailVectorValue* EmailVectorPairGetSecondConst(EmailVectorPair* _This) => (EmailVectorValue*)_This;

    internal static EmailAllocatorWrapper* EmailVectorPairGetFirstConst(EmailVectorPair* _This) => (EmailAllocatorWrapper*)_This;

    /// <summary>
    /// Phone-number iterators compare the slot addresses they hold.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PhoneNumberConstIteratorEquals(PhoneNumberConstIterator* _This, PhoneNumberConstIterator* _Right)
    {
        PhoneNumberConstIteratorCompat(_This, _Right);
        return *(ContactPhoneNumberData***)_This == *(ContactPhoneNumberData***)_Right;
    }

    /// <summary>
    /// Advances 4 bytes to the next slot.
    /// </summary>
    internal static PhoneNumberConstIterator* PhoneNumberConstIteratorIncrement(PhoneNumberConstIterator* _This)
    {
        (*(ContactPhoneNumberData***)_This)++;
        return _This;
    }

    /// <summary>
    /// Returns the slot address, not the ContactPhoneNumberData.
    /// </summary>
    internal static ContactPhoneNumberData** PhoneNumberConstIteratorDereference(PhoneNumberConstIterator* _This) => *(ContactPhoneNumberData***)_This;

    /// <summary>
    /// Constructed as the const iterator through a cast.
    /// </summary>
    internal static PhoneNumberIterator* PhoneNumberIteratorConstruct(PhoneNumberIterator* _This, ContactPhoneNumberData** _Parg, _Container_base0* _Pvector)
    {
        PhoneNumberConstIteratorConstruct((PhoneNumberConstIterator*)_This, _Parg, _Pvector);
        return _This;
    }

    /// <summary>
    /// The +8 word, one past the block.
    /// </summary>
    internal static ContactPhoneNumberData*** PhoneNumberVectorMyEnd(PhoneNumberVectorBase* _Myvec) => (ContactPhoneNumberData***)((nint)PhoneNumberVectorGetData(_Myvec) + 8);

    internal static ContactPhoneNumberData*** PhoneNumberVectorMyLastConst(PhoneNumberVectorBase* _Myvec) => (ContactPhoneNumberData***)((nint)PhoneNumberVectorGetDataConst(_Myvec) + 4);

    internal static ContactPhoneNumberData*** PhoneNumberVectorMyFirstConst(PhoneNumberVectorBase* _Myvec) => (ContactPhoneNumberData***)PhoneNumberVectorGetDataConst(_Myvec);

    /// <summary>
    /// Base address of the three slot words.
    /// </summary>
    internal static PhoneNumberVectorValue* PhoneNumberVectorGetData(PhoneNumberVectorBase* _Myvec) => PhoneNumberVectorPairGetSecond((PhoneNumberVectorPair*)_Myvec);

    internal static PhoneNumberAllocatorWrapper* PhoneNumberVectorGetAllocator(PhoneNumberVectorBase* _Myvec) => PhoneNumberVectorPairGetFirst((PhoneNumberVectorPair*)_Myvec);

    /// <summary>
    /// Only the container-base parts go to ContainerBaseSwapAll.
    /// </summary>
    internal static void PhoneNumberVectorSwapAll(PhoneNumberVectorBase* _This, PhoneNumberVectorBase* _Right) => ContainerBaseSwapAll((_Container_base0*)PhoneNumberVectorGetData(_This), (_Container_base0*)PhoneNumberVectorGetData(_Right));

    /// <summary>
    /// Empty list: three null words.
    /// </summary>
    internal static PhoneNumberVectorBase* PhoneNumberVectorBaseConstruct(PhoneNumberVectorBase* _This)
    {
        PhoneNumberVectorPairConstruct((PhoneNumberVectorPair*)_This, default(_Zero_then_variadic_args_t));
        return _This;
    }

    internal static void PhoneNumberVectorOrphanRange(PhoneNumberVector* _This, ContactPhoneNumberData** _First, ContactPhoneNumberData** _Last) { }

    internal static void PhoneNumberVectorTidy(PhoneNumberVector* _Myvec)
    {
        // Guarded so an empty list frees nothing.
        if (*PhoneNumberVectorMyFirst((PhoneNumberVectorBase*)_Myvec) != null)
        {
            PhoneNumberVectorOrphanAll((PhoneNumberVectorBase*)_Myvec);
            PhoneNumberVectorDestroyRange(_Myvec, *PhoneNumberVectorMyFirst((PhoneNumberVectorBase*)_Myvec), *PhoneNumberVectorMyLast((PhoneNumberVectorBase*)_Myvec));
            // Releases end minus first slots, the whole block.
            PhoneNumberAllocatorWrapperDeallocate(PhoneNumberVectorGetAllocator((PhoneNumberVectorBase*)_Myvec), *PhoneNumberVectorMyFirst((PhoneNumberVectorBase*)_Myvec), (uint)(*PhoneNumberVectorMyEnd((PhoneNumberVectorBase*)_Myvec) - *PhoneNumberVectorMyFirst((PhoneNumberVectorBase*)_Myvec)));
            *PhoneNumberVectorMyFirst((PhoneNumberVectorBase*)_Myvec) = null;
            *PhoneNumberVectorMyLast((PhoneNumberVectorBase*)_Myvec) = null;
            *PhoneNumberVectorMyEnd((PhoneNumberVectorBase*)_Myvec) = null;
        }
    }

    internal static void PhoneNumberVectorReserve(PhoneNumberVector* _Newvec, uint _Count)
    {
        // Enough spare slots means no reallocation.
        if (PhoneNumberVectorUnusedCapacity(_Newvec) < _Count)
        {
            // The subtraction form keeps the maximum check from wrapping.
            if (PhoneNumberVectorMaxSize(_Newvec) - PhoneNumberVectorSize(_Newvec) < _Count)
                PhoneNumberVectorThrowLengthError(_Newvec);
            // Reallocates once to the growth rule's size for size plus _Count.
            PhoneNumberVectorReallocate(_Newvec, PhoneNumberVectorCalculateGrowth(_Newvec, PhoneNumberVectorSize(_Newvec) + _Count));
        }
    }

    /// <summary>
    /// Live-range membership by unsigned address comparison.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PhoneNumberVectorInside(PhoneNumberVector* _Newvec, ContactPhoneNumberData** _Ptr) => (nuint)_Ptr < (nuint)PhoneNumberUnfancy(*PhoneNumberVectorMyLastConst((PhoneNumberVectorBase*)_Newvec)) && (nuint)PhoneNumberUnfancy(*PhoneNumberVectorMyFirstConst((PhoneNumberVectorBase*)_Newvec)) <= (nuint)_Ptr;

    internal static void PhoneNumberVectorThrowLengthError(PhoneNumberVector* _This)
    {
        // The shared message is pinned for RaiseErrorA.
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void PhoneNumberVectorReallocate(PhoneNumberVector* _This, uint _Count)
    {
        // Captures the size before the block changes.
        uint _Size = PhoneNumberVectorSize(_This);
        // New block first; the old one is still whole if this fails.
        ContactPhoneNumberData** _Newvec = PhoneNumberAllocatorWrapperAllocate(PhoneNumberVectorGetAllocator((PhoneNumberVectorBase*)_This), _Count);
        // Copies size * 4 bytes of pointers.
        memcpy((void*)_Newvec, (void*)*PhoneNumberVectorMyFirst((PhoneNumberVectorBase*)_This), _Size * 4u);
        PhoneNumberVectorOrphanAll((PhoneNumberVectorBase*)_This);
        if (*PhoneNumberVectorMyFirst((PhoneNumberVectorBase*)_This) != null)
        {
            PhoneNumberVectorDestroyRange(_This, *PhoneNumberVectorMyFirst((PhoneNumberVectorBase*)_This), *PhoneNumberVectorMyLast((PhoneNumberVectorBase*)_This));
            // Frees the old block by its capacity, read before the words move.
            PhoneNumberAllocatorWrapperDeallocate(PhoneNumberVectorGetAllocator((PhoneNumberVectorBase*)_This), *PhoneNumberVectorMyFirst((PhoneNumberVectorBase*)_This), PhoneNumberVectorCapacity(_This));
        }
        *PhoneNumberVectorMyEnd((PhoneNumberVectorBase*)_This) = _Newvec + _Count;
        *PhoneNumberVectorMyLast((PhoneNumberVectorBase*)_This) = _Newvec + _Size;
        *PhoneNumberVectorMyFirst((PhoneNumberVectorBase*)_This) = _Newvec;
    }

    /// <summary>
    /// Forwards through a cast; the _Nil tag only picks the overload.
    /// </summary>
    internal static uint PhoneNumberAllocatorWrapperMaxSize(PhoneNumberAllocatorWrapper* _This, _Nil _Secure_on) => PhoneNumberAllocatorMaxSize((PhoneNumberAllocator*)_This);

    /// <summary>
    /// The wrapper simply calls the allocator.
    /// </summary>
    internal static ContactPhoneNumberData** PhoneNumberAllocatorWrapperAllocate(PhoneNumberAllocatorWrapper* _This, uint _Count) => PhoneNumberAllocatorAllocate((PhoneNumberAllocator*)_This, _Count);

    /// <summary>
    /// Byte span shifted right by 2: 28 bytes give 7 slots.
    /// </summary>
    internal static uint PhoneNumberVectorCapacity(PhoneNumberVector* _This) => (uint)(*(int*)PhoneNumberVectorMyEndConst((PhoneNumberVectorBase*)_This) - *(int*)PhoneNumberVectorMyFirstConst((PhoneNumberVectorBase*)_This) >> 2);

    /// <summary>
    /// Releases a 4-byte-slot block of _Count slots.
    /// </summary>
    internal static void PhoneNumberAllocatorDeallocate(PhoneNumberAllocator* _This, ContactPhoneNumberData** _Ptr, uint _Count) => DeallocateElements((void*)_Ptr, _Count, 4u);

    /// <summary>
    /// Const end word for the capacity computation.
    /// </summary>
    internal static ContactPhoneNumberData*** PhoneNumberVectorMyEndConst(PhoneNumberVectorBase* _Myvec) => (ContactPhoneNumberData***)((nint)PhoneNumberVectorGetDataConst(_Myvec) + 8);

    internal static ContactPhoneNumberData*** PhoneNumberVectorMyLast(PhoneNumberVectorBase* _Myvec) => (ContactPhoneNumberData***)((nint)PhoneNumberVectorGetData(_Myvec) + 4);

    internal static ContactPhoneNumberData*** PhoneNumberVectorMyFirst(PhoneNumberVectorBase* _Myvec) => (ContactPhoneNumberData***)PhoneNumberVectorGetData(_Myvec);

    /// <summary>
    /// Const allocator access through the pair.
    /// </summary>
    internal static PhoneNumberAllocatorWrapper* PhoneNumberVectorGetAllocatorConst(PhoneNumberVectorBase* _Myvec) => PhoneNumberVectorPairGetFirstConst((PhoneNumberVectorPair*)_Myvec);

    /// <summary>
    /// The 4-byte slot maximum.
    /// </summary>
    internal static uint PhoneNumberAllocatorMaxSize(PhoneNumberAllocator* _This) => 1073741823u;

    /// <summary>
    /// Allocates _Count pointer slots.
    /// </summary>
    internal static ContactPhoneNumberData** PhoneNumberAllocatorAllocate(PhoneNumberAllocator* _This, uint _Count) => (ContactPhoneNumberData**)AllocateElements(_Count, 4u, true);

    internal static void PhoneNumberAllocatorWrapperMove(PhoneNumberAllocatorWrapper* _Left, PhoneNumberAllocatorWrapper* _Right) { }

    /// <summary>
    /// Takes over the slot word and nulls the source.
    /// </summary>
    internal static void PhoneNumberTakeSlot(ContactPhoneNumberData*** _Left, ContactPhoneNumberData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactPhoneNumberData** PhoneNumberAddressOf(ContactPhoneNumberData** _Val) => _Val;

    internal static ContactPhoneNumberData** PhoneNumberUnfancy(ContactPhoneNumberData** _Ptr) => _Ptr;

    /// <summary>
    /// The slot receives the pointer; the record is shared.
    /// </summary>
    internal static void PhoneNumberAllocatorWrapperConstructFromElement(PhoneNumberAllocatorWrapper* _Al, ContactPhoneNumberData** _Ptr, ContactPhoneNumberData** _Src) => *_Ptr = *_Src;

    internal static void PhoneNumberAllocatorWrapperConstructFromValue(PhoneNumberAllocatorWrapper* _Al, ContactPhoneNumberData** _Ptr, ContactPhoneNumberData** _Val) => *_Ptr = *_Val;

    /// <summary>
    /// Three zero words.
    /// </summary>
    internal static PhoneNumberVectorPair* PhoneNumberVectorPairConstruct(PhoneNumberVectorPair* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    /// <summary>
    /// Plain pointers, so nothing to destroy.
    /// </summary>
    internal static void PhoneNumberDestroyRange(ContactPhoneNumberData** _First, ContactPhoneNumberData** _Last, PhoneNumberAllocatorWrapper* _Al) { }

    /// <summary>
    /// The slot words begin at the pair's address.
    /// </summary>
    internal static PhoneNumberVectorValue* PhoneNumberVectorPairGetSecondConst(PhoneNumberVectorPair* _This) => (PhoneNumberVectorValue*)_This;

    internal static PhoneNumberAllocatorWrapper* PhoneNumberVectorPairGetFirstConst(PhoneNumberVectorPair* _This) => (PhoneNumberAllocatorWrapper*)_This;

    /// <summary>
    /// Address iterators compare slot addresses only.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AddressConstIteratorEquals(AddressConstIterator* _This, AddressConstIterator* _Right)
    {
        AddressConstIteratorCompat(_This, _Right);
        return *(ContactAddressData***)_This == *(ContactAddressData***)_Right;
    }

    /// <summary>
    /// One slot, 4 bytes, forward.
    /// </summary>
    internal static AddressConstIterator* AddressConstIteratorIncrement(AddressConstIterator* _This)
    {
        (*(ContactAddressData***)_This)++;
        return _This;
    }

    /// <summary>
    /// Returns the slot address; the ContactAddressData is one read further.
    /// </summary>
    internal static ContactAddressData** AddressConstIteratorDereference(AddressConstIterator* _This) => *(ContactAddressData***)_This;

    /// <summary>
    /// Built through the const constructor by a cast.
    /// </summary>
    internal static AddressIterator* AddressIteratorConstruct(AddressIterator* _This, ContactAddressData** _Parg, _Container_base0* _Pvector)
    {
        AddressConstIteratorConstruct((AddressConstIterator*)_This, _Parg, _Pvector);
        return _This;
    }

    /// <summary>
    /// The +8 end word.
    /// </summary>
    internal static ContactAddressData*** AddressVectorMyEnd(AddressVectorBase* _Myvec) => (ContactAddressData***)((nint)AddressVectorGetData(_Myvec) + 8);

    internal static ContactAddressData*** AddressVectorMyLastConst(AddressVectorBase* _Myvec) => (ContactAddressData***)((nint)AddressVectorGetDataConst(_Myvec) + 4);

    internal static ContactAddressData*** AddressVectorMyFirstConst(AddressVectorBase* _Myvec) => (ContactAddressData***)AddressVectorGetDataConst(_Myvec);

    /// <summary>
    /// Base for the three slot words.
    /// </summary>
    internal static AddressVectorValue* AddressVectorGetData(AddressVectorBase* _Myvec) => AddressVectorPairGetSecond((AddressVectorPair*)_Myvec);

    internal static AddressAllocatorWrapper* AddressVectorGetAllocator(AddressVectorBase* _Myvec) => AddressVectorPairGetFirst((AddressVectorPair*)_Myvec);

    /// <summary>
    /// Only the container-base parts are passed to ContainerBaseSwapAll.
    /// </summary>
    internal static void AddressVectorSwapAll(AddressVectorBase* _This, AddressVectorBase* _Right) => ContainerBaseSwapAll((_Container_base0*)AddressVectorGetData(_This), (_Container_base0*)AddressVectorGetData(_Right));

    internal static void AddressVectorThrowLengthError(AddressVector* _This)
    {
        // Pins the message while the native error is raised.
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void AddressVectorReallocate(AddressVector* _This, uint _Count)
    {
        // The old live count, saved before anything moves.
        uint _Size = AddressVectorSize(_This);
        // Allocates the new block before releasing the old.
        ContactAddressData** _Newvec = AddressAllocatorWrapperAllocate(AddressVectorGetAllocator((AddressVectorBase*)_This), _Count);
        // 6 live slots move as 24 bytes.
        memcpy((void*)_Newvec, (void*)*AddressVectorMyFirst((AddressVectorBase*)_This), _Size * 4u);
        AddressVectorOrphanAll((AddressVectorBase*)_This);
        // A list with no block skips the release.
        if (*AddressVectorMyFirst((AddressVectorBase*)_This) != null)
        {
            AddressVectorDestroyRange(_This, *AddressVectorMyFirst((AddressVectorBase*)_This), *AddressVectorMyLast((AddressVectorBase*)_This));
            // Uses the old capacity, still readable from the old words.
            AddressAllocatorWrapperDeallocate(AddressVectorGetAllocator((AddressVectorBase*)_This), *AddressVectorMyFirst((AddressVectorBase*)_This), AddressVectorCapacity(_This));
        }
        *AddressVectorMyEnd((AddressVectorBase*)_This) = _Newvec + _Count;
        *AddressVectorMyLast((AddressVectorBase*)_This) = _Newvec + _Size;
        *AddressVectorMyFirst((AddressVectorBase*)_This) = _Newvec;
    }

    /// <summary>
    /// Casts the wrapper to the allocator to read the maximum; _Nil only selects the overload.
    /// </summary>
    internal static uint AddressAllocatorWrapperMaxSize(AddressAllocatorWrapper* _This, _Nil _Secure_on) => AddressAllocatorMaxSize((AddressAllocator*)_This);

    /// <summary>
    /// Forwards the allocation unchanged.
    /// </summary>
    internal static ContactAddressData** AddressAllocatorWrapperAllocate(AddressAllocatorWrapper* _This, uint _Count) => AddressAllocatorAllocate((AddressAllocator*)_This, _Count);

    /// <summary>
    /// Capacity in slots, (end - first) &gt;&gt; 2 on the raw words.
    /// </summary>
    internal static uint AddressVectorCapacity(AddressVector* _This) => (uint)(*(int*)AddressVectorMyEndConst((AddressVectorBase*)_This) - *(int*)AddressVectorMyFirstConst((AddressVectorBase*)_This) >> 2);

    /// <summary>
    /// _Count must be the capacity the block was allocated with.
    /// </summary>
    internal static void AddressAllocatorDeallocate(AddressAllocator* _This, ContactAddressData** _Ptr, uint _Count) => DeallocateElements((void*)_Ptr, _Count, 4u);

    /// <summary>
    /// Const end word.
    /// </summary>
    internal static ContactAddressData*** AddressVectorMyEndConst(AddressVectorBase* _Myvec) => (ContactAddressData***)((nint)AddressVectorGetDataConst(_Myvec) + 8);

    internal static ContactAddressData*** AddressVectorMyLast(AddressVectorBase* _Myvec) => (ContactAddressData***)((nint)AddressVectorGetData(_Myvec) + 4);

    internal static ContactAddressData*** AddressVectorMyFirst(AddressVectorBase* _Myvec) => (ContactAddressData***)AddressVectorGetData(_Myvec);

    /// <summary>
    /// Const allocator route.
    /// </summary>
    internal static AddressAllocatorWrapper* AddressVectorGetAllocatorConst(AddressVectorBase* _Myvec) => AddressVectorPairGetFirstConst((AddressVectorPair*)_Myvec);

    /// <summary>
    /// Largest slot count whose byte size fits 32 bits.
    /// </summary>
    internal static uint AddressAllocatorMaxSize(AddressAllocator* _This) => 1073741823u;

    /// <summary>
    /// _Count slots of 4 bytes.
    /// </summary>
    internal static ContactAddressData** AddressAllocatorAllocate(AddressAllocator* _This, uint _Count) => (ContactAddressData**)AllocateElements(_Count, 4u, true);

    internal static void AddressAllocatorWrapperMove(AddressAllocatorWrapper* _Left, AddressAllocatorWrapper* _Right) { }

    /// <summary>
    /// Moves the slot word; the source becomes null.
    /// </summary>
    internal static void AddressTakeSlot(ContactAddressData*** _Left, ContactAddressData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactAddressData** AddressAddressOf(ContactAddressData** _Val) => _Val;

    internal static ContactAddressData** AddressUnfancy(ContactAddressData** _Ptr) => _Ptr;

    /// <summary>
    /// Copies the record pointer into the slot.
    /// </summary>
    internal static void AddressAllocatorWrapperConstructFromElement(AddressAllocatorWrapper* _Al, ContactAddressData** _Ptr, ContactAddressData** _Src) => *_Ptr = *_Src;

    internal static void AddressAllocatorWrapperConstructFromValue(AddressAllocatorWrapper* _Al, ContactAddressData** _Ptr, ContactAddressData** _Val) => *_Ptr = *_Val;

    /// <summary>
    /// Zeroes the three words.
    /// </summary>
    internal static AddressVectorPair* AddressVectorPairConstruct(AddressVectorPair* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    /// <summary>
    /// Nothing to destroy.
    /// </summary>
    internal static void AddressDestroyRange(ContactAddressData** _First, ContactAddressData** _Last, AddressAllocatorWrapper* _Al) { }

    /// <summary>
    /// The slot words start at the pair's address.
    /// </summary>
    internal static AddressVectorValue* AddressVectorPairGetSecondConst(AddressVectorPair* _This) => (AddressVectorValue*)_This;

    internal static AddressAllocatorWrapper* AddressVectorPairGetFirstConst(AddressVectorPair* _This) => (AddressAllocatorWrapper*)_This;

    /// <summary>
    /// Group lists raise the same native length error with the shared message.
    /// </summary>
    internal static void GroupVectorThrowLengthError(GroupVector* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void GroupVectorReallocate(GroupVector* _This, uint _Count)
    {
        // Size is read before the new block exists.
        uint _Size = GroupVectorSize(_This);
        // New block of _Count group slots.
        ContactGroupData** _Newvec = GroupAllocatorWrapperAllocate(GroupVectorGetAllocator((GroupVectorBase*)_This), _Count);
        // Copies the live group pointers as bytes.
        memcpy((void*)_Newvec, (void*)*GroupVectorMyFirst((GroupVectorBase*)_This), _Size * 4u);
        GroupVectorOrphanAll((GroupVectorBase*)_This);
        // Only a list that held a block releases one.
        if (*GroupVectorMyFirst((GroupVectorBase*)_This) != null)
        {
            GroupVectorDestroyRange(_This, *GroupVectorMyFirst((GroupVectorBase*)_This), *GroupVectorMyLast((GroupVectorBase*)_This));
            // Released by the full old capacity.
            GroupAllocatorWrapperDeallocate(GroupVectorGetAllocator((GroupVectorBase*)_This), *GroupVectorMyFirst((GroupVectorBase*)_This), GroupVectorCapacity(_This));
        }
        *GroupVectorMyEnd((GroupVectorBase*)_This) = _Newvec + _Count;
        *GroupVectorMyLast((GroupVectorBase*)_This) = _Newvec + _Size;
        *GroupVectorMyFirst((GroupVectorBase*)_This) = _Newvec;
    }

    /// <summary>
    /// _Nil only picks the overload; the maximum comes from the allocator.
    /// </summary>
    internal static uint GroupAllocatorWrapperMaxSize(GroupAllocatorWrapper* _This, _Nil _Secure_on) => GroupAllocatorMaxSize((GroupAllocator*)_This);

    /// <summary>
    /// Passes the allocation through.
    /// </summary>
    internal static ContactGroupData** GroupAllocatorWrapperAllocate(GroupAllocatorWrapper* _This, uint _Count) => GroupAllocatorAllocate((GroupAllocator*)_This, _Count);

    /// <summary>
    /// Slots from the byte span divided by 4.
    /// </summary>
    internal static uint GroupVectorCapacity(GroupVector* _This) => (uint)(*(int*)GroupVectorMyEndConst((GroupVectorBase*)_This) - *(int*)GroupVectorMyFirstConst((GroupVectorBase*)_This) >> 2);

    /// <summary>
    /// _Count * 4 bytes go back through DeallocateElements.
    /// </summary>
    internal static void GroupAllocatorDeallocate(GroupAllocator* _This, ContactGroupData** _Ptr, uint _Count) => DeallocateElements((void*)_Ptr, _Count, 4u);

    /// <summary>
    /// Const end word for GroupVectorCapacity.
    /// </summary>
    internal static ContactGroupData*** GroupVectorMyEndConst(GroupVectorBase* _Myvec) => (ContactGroupData***)((nint)GroupVectorGetDataConst(_Myvec) + 8);

    internal static GroupAllocatorWrapper* GroupVectorGetAllocatorConst(GroupVectorBase* _Myvec) => GroupVectorPairGetFirstConst((GroupVectorPair*)_Myvec);

    /// <summary>
    /// Same 4-byte slot maximum.
    /// </summary>
    internal static uint GroupAllocatorMaxSize(GroupAllocator* _This) => 1073741823u;

    /// <summary>
    /// Allocates _Count group pointer slots.
    /// </summary>
    internal static ContactGroupData** GroupAllocatorAllocate(GroupAllocator* _This, uint _Count) => (ContactGroupData**)AllocateElements(_Count, 4u, true);

    internal static void GroupAllocatorWrapperMove(GroupAllocatorWrapper* _Left, GroupAllocatorWrapper* _Right) { }

    /// <summary>
    /// Moves one slot word, leaving the source null.
    /// </summary>
    internal static void GroupTakeSlot(ContactGroupData*** _Left, ContactGroupData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactGroupData** GroupAddressOf(ContactGroupData** _Val) => _Val;

    internal static ContactGroupData** GroupUnfancy(ContactGroupData** _Ptr) => _Ptr;

    /// <summary>
    /// Copies the pointer; the group record is shared.
    /// </summary>
    internal static void GroupAllocatorWrapperConstructFromElement(GroupAllocatorWrapper* _Al, ContactGroupData** _Ptr, ContactGroupData** _Src) => *_Ptr = *_Src;

    internal static void GroupAllocatorWrapperConstructFromValue(GroupAllocatorWrapper* _Al, ContactGroupData** _Ptr, ContactGroupData** _Val) => *_Ptr = *_Val;

    /// <summary>
    /// Zeroes the three words.
    /// </summary>
    internal static GroupVectorPair* GroupVectorPairConstruct(GroupVectorPair* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    /// <summary>
    /// No destruction for pointer slots.
    /// </summary>
    internal static void GroupDestroyRange(ContactGroupData** _First, ContactGroupData** _Last, GroupAllocatorWrapper* _Al) { }

    /// <summary>
    /// The slot words sit at the pair's own address.
    /// </summary>
    internal static GroupVectorValue* GroupVectorPairGetSecondConst(GroupVectorPair* _This) => (GroupVectorValue*)_This;

    internal static GroupAllocatorWrapper* GroupVectorPairGetFirstConst(GroupVectorPair* _This) => (GroupAllocatorWrapper*)_This;

    /// <summary>
    /// Text-pointer lists raise the same length error.
    /// </summary>
    internal static void CharPtrVectorThrowLengthError(CharPtrVector* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void CharPtrVectorReallocate(CharPtrVector* _This, uint _Count)
    {
        // Saves the live count first.
        uint _Size = CharPtrVectorSize(_This);
        // Allocates the new pointer block before any release.
        sbyte** _Newvec = CharPtrAllocatorWrapperAllocate(CharPtrVectorGetAllocator((CharPtrVectorBase*)_This), _Count);
        // Moves the text pointers as bytes; the texts themselves are not copied.
        memcpy((void*)_Newvec, (void*)*CharPtrVectorMyFirst((CharPtrVectorBase*)_This), _Size * 4u);
        CharPtrVectorOrphanAll((CharPtrVectorBase*)_This);
        // Skipped when the list held no block.
        if (*CharPtrVectorMyFirst((CharPtrVectorBase*)_This) != null)
        {
            // The old slots' range is destroyed, but CharPtrDestroyRange is empty, so no text is
            // freed here.
            CharPtrVectorDestroyRange(_This, *CharPtrVectorMyFirst((CharPtrVectorBase*)_This), *CharPtrVectorMyLast((CharPtrVectorBase*)_This));
            // The old block goes back by its capacity.
            CharPtrAllocatorWrapperDeallocate(CharPtrVectorGetAllocator((CharPtrVectorBase*)_This), *CharPtrVectorMyFirst((CharPtrVectorBase*)_This), CharPtrVectorCapacity(_This));
        }
        *CharPtrVectorMyEnd((CharPtrVectorBase*)_This) = _Newvec + _Count;
        *CharPtrVectorMyLast((CharPtrVectorBase*)_This) = _Newvec + _Size;
        *CharPtrVectorMyFirst((CharPtrVectorBase*)_This) = _Newvec;
    }

    /// <summary>
    /// Overload selected by _Nil; the value comes from the allocator.
    /// </summary>
    internal static uint CharPtrAllocatorWrapperMaxSize(CharPtrAllocatorWrapper* _This, _Nil _Secure_on) => CharPtrAllocatorMaxSize((CharPtrAllocator*)_This);

    /// <summary>
    /// Forwards to CharPtrAllocatorAllocate.
    /// </summary>
    internal static sbyte** CharPtrAllocatorWrapperAllocate(CharPtrAllocatorWrapper* _This, uint _Count) => CharPtrAllocatorAllocate((CharPtrAllocator*)_This, _Count);

    /// <summary>
    /// Unchecked slot count: a 16-byte span gives 4.
    /// </summary>
    internal static uint CharPtrVectorCapacity(CharPtrVector* _This) => (uint)(*(int*)CharPtrVectorMyEndConst((CharPtrVectorBase*)_This) - *(int*)CharPtrVectorMyFirstConst((CharPtrVectorBase*)_This) >> 2);

    /// <summary>
    /// Releases _Count * 4 bytes.
    /// </summary>
    internal static void CharPtrAllocatorDeallocate(CharPtrAllocator* _This, sbyte** _Ptr, uint _Count) => DeallocateElements((void*)_Ptr, _Count, 4u);

    /// <summary>
    /// Const end word at +8.
    /// </summary>
    internal static sbyte*** CharPtrVectorMyEndConst(CharPtrVectorBase* _Myvec) => (sbyte***)((nint)CharPtrVectorGetDataConst(_Myvec) + 8);

    /// <summary>
    /// Const allocator access through the pair.
    /// </summary>
    internal static CharPtrAllocatorWrapper* CharPtrVectorGetAllocatorConst(CharPtrVectorBase* _Myvec) => CharPtrVectorPairGetFirstConst((CharPtrVectorPair*)_Myvec);

    /// <summary>
    /// Same maximum as the contact lists.
    /// </summary>
    internal static uint CharPtrAllocatorMaxSize(CharPtrAllocator* _This) => 1073741823u;

    /// <summary>
    /// Allocates _Count 4-byte text-pointer slots.
    /// </summary>
    internal static sbyte** CharPtrAllocatorAllocate(CharPtrAllocator* _This, uint _Count) => (sbyte**)AllocateElements(_Count, 4u, true);

    internal static void CharPtrAllocatorWrapperMove(CharPtrAllocatorWrapper* _Left, CharPtrAllocatorWrapper* _Right) { }

    /// <summary>
    /// Moves the slot word and nulls the source.
    /// </summary>
    internal static void CharPtrTakeSlot(sbyte*** _Left, sbyte*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    /// <summary>
    /// Identity, since there is no fancy pointer type.
    /// </summary>
    internal static sbyte** CharPtrUnfancy(sbyte** _Ptr) => _Ptr;

    /// <summary>
    /// Zeroes the three words for an empty list.
    /// </summary>
    internal static CharPtrVectorPair* CharPtrVectorPairConstruct(CharPtrVectorPair* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    /// <summary>
    /// Empty: the text pointers are left as they are.
    /// </summary>
    internal static void CharPtrDestroyRange(sbyte** _First, sbyte** _Last, CharPtrAllocatorWrapper* _Al) { }

    /// <summary>
    /// The slot words start at the pair's own address.
    /// </summary>
    internal static CharPtrVectorValue* CharPtrVectorPairGetSecondConst(CharPtrVectorPair* _This) => (CharPtrVectorValue*)_This;

    /// <summary>
    /// The allocator part is at offset 0.
    /// </summary>
    internal static CharPtrAllocatorWrapper* CharPtrVectorPairGetFirstConst(CharPtrVectorPair* _This) => (CharPtrAllocatorWrapper*)_This;

    /// <summary>
    /// Byte span divided by 4, with OverflowException on a negative span, as RelatedNameVectorSize.
    /// </summary>
    internal static uint CharPtrVectorSize(CharPtrVector* s) => checked((uint)((long)((ulong)(*(int*)CharPtrVectorMyLastConst((CharPtrVectorBase*)s) - *(int*)CharPtrVectorMyFirstConst((CharPtrVectorBase*)s))) >> 2));

    /// <summary>
    /// There is no bounds check, so _Pos must be below the count, as the callers ensure.
    /// </summary>
    internal static sbyte** CharPtrVectorSubscript(CharPtrVector* s, uint _Pos) => *CharPtrVectorMyFirst((CharPtrVectorBase*)s) + _Pos;
}
