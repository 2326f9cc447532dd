/*
 * Implements the storage helpers behind several pointer lists of contact data: address, group,
 * sbyte*, related name, IM, date, URL, email and phone number. For the lists whose accessors
 * appear here, the list is three pointer slots: first element, one past the last live element, and
 * end of storage. They sit at byte offsets 0, 4 and 8 from the address that the pair's GetSecond
 * returns. AddressVectorReserve, GroupVectorReserve and CharPtrVectorReserve check the free room
 * and the allocator's MaxSize, then reallocate once to the size CalculateGrowth picks. The Tidy
 * methods orphan iterators, destroy the live range, free the whole block and null the three slots.
 * Iterators hold one element-slot pointer and compare by that pointer alone.
 */
using System.Runtime.InteropServices;


unsafe partial class Module1
{
   /// <summary>
   /// Builds the allocator-and-data pair in place at _This and returns the same pointer, so a
   /// caller can construct and use the base in one expression.
   /// </summary>
   internal static std.AddressVectorBase* AddressVectorBaseConstruct(std.AddressVectorBase* _This)
   {
      // Only the type of the tag picks the AddressVectorPairConstruct overload; its default value carries no data.
      AddressVectorPairConstruct((std.AddressVectorPair*)_This, default(std._Zero_then_variadic_args_t));
      return _This;
   }

   /// <summary>
   /// Does nothing with either pointer, so any range is accepted, including a null or empty one.
   /// </summary>
   internal static void AddressVectorOrphanRange(std.AddressVector* _This, libts.service.ios.framework.ContactAddressData** _First, libts.service.ios.framework.ContactAddressData** _Last) { }

   /// <summary>
   /// Returns the list to the empty state, with all three slots null. Because the test below skips
   /// everything once first is null, a second call on the same list does nothing.
   /// </summary>
   internal static void AddressVectorTidy(std.AddressVector* _Myvec)
   {
      // A null first slot means the list never allocated or was already tidied. In either case
      // there is no block to release.
      if (*AddressVectorMyFirst((std.AddressVectorBase*)_Myvec) != null)
      {
        // The order matters. AddressVectorOrphanAll runs on the container base first, then AddressVectorDestroyRange gets first..last while
        // that storage is still allocated, and only after that is the block handed back.
        AddressVectorOrphanAll((std.AddressVectorBase*)_Myvec);
        // DestroyRange covers only first..last, the live elements. Slots between last and end hold
        // nothing that needs destroying.
        AddressVectorDestroyRange(_Myvec, *AddressVectorMyFirst((std.AddressVectorBase*)_Myvec), *AddressVectorMyLast((std.AddressVectorBase*)_Myvec));
        // The count freed is end minus first, which is the full capacity in elements, not the live
        // size. For example, 3 live entries in a block of 6 pass 6. C# pointer subtraction on
        // ContactAddressData** already yields an element count.
        AddressAllocatorWrapperDeallocate(AddressVectorGetAllocator((std.AddressVectorBase*)_Myvec), *AddressVectorMyFirst((std.AddressVectorBase*)_Myvec), (uint)(*AddressVectorMyEnd((std.AddressVectorBase*)_Myvec) - *AddressVectorMyFirst((std.AddressVectorBase*)_Myvec)));
        *AddressVectorMyFirst((std.AddressVectorBase*)_Myvec) = null;
        *AddressVectorMyLast((std.AddressVectorBase*)_Myvec) = null;
        *AddressVectorMyEnd((std.AddressVectorBase*)_Myvec) = null;
      }
   }

   /// <summary>
   /// Makes sure at least _Count more entries fit. It either leaves the list as is or reallocates
   /// once to the size that AddressVectorCalculateGrowth picks.
   /// </summary>
   internal static void AddressVectorReserve(std.AddressVector* _Newvec, uint _Count)
   {
      // Nothing happens when AddressVectorUnusedCapacity already reports at least _Count, so a request that fits never
      // reallocates.
      if (AddressVectorUnusedCapacity(_Newvec) < _Count)
      {
        // Growth is checked first. Getting past this test means AddressVectorSize + _Count is at most AddressVectorMaxSize, so
        // the sum on the next line cannot wrap as a uint. AddressVectorThrowLengthError runs only when the request would
        // pass AddressVectorMaxSize.
        if (AddressVectorMaxSize(_Newvec) - AddressVectorSize(_Newvec) < _Count)
          AddressVectorThrowLengthError(_Newvec);
        // Worked case with size 5, capacity 6 and _Count 4. Unused room is 1, which is less than
        // 4, so the list grows. AddressVectorCalculateGrowth(9) starts from capacity 6, takes 6 +
        // 3 = 9, and 9 is not below 9, so the new capacity is 9.
        AddressVectorReallocate(_Newvec, AddressVectorCalculateGrowth(_Newvec, AddressVectorSize(_Newvec) + _Count));
      }
   }

   /// <summary>
   /// True only when _Ptr lies in the half-open range [first, last), compared as unsigned
   /// addresses. On an empty list first equals last, so no pointer is inside. A pointer into the
   /// unused tail past last also counts as outside.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool AddressVectorInside(std.AddressVector* _Newvec, libts.service.ios.framework.ContactAddressData** _Ptr) => (nuint)_Ptr < (nuint)AddressUnfancy(*AddressVectorMyLastConst((std.AddressVectorBase*)_Newvec)) && (nuint)AddressUnfancy(*AddressVectorMyFirstConst((std.AddressVectorBase*)_Newvec)) <= (nuint)_Ptr;

   /// <summary>
   /// Returns a one-byte bool across the marshalling boundary, as the U1 attribute states.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool GroupConstIteratorEquals(std.GroupConstIterator* _Left, std.GroupConstIterator* _Right)
   {
      // GroupConstIteratorCompat has an empty body, so the result depends only on the two stored pointers, not on which
      // container each iterator came from.
      GroupConstIteratorCompat(_Left, _Right);

      // Both iterators are read as the single ContactGroupData** they store at offset 0. Equal
      // means they point at the same element slot.
      return *(libts.service.ios.framework.ContactGroupData***)_Left == *(libts.service.ios.framework.ContactGroupData***)_Right;
   }

   /// <summary>
   /// Advances the stored slot pointer by one element, which is one pointer-sized slot. Nothing
   /// here compares it with the list's end, so the caller has to stop at the end iterator.
   /// </summary>
   internal static std.GroupConstIterator* GroupConstIteratorIncrement(std.GroupConstIterator* _This)
   {
      (*(libts.service.ios.framework.ContactGroupData***)_This)++;

      // Returns the same iterator so increments can be chained or used in a loop condition.
      return _This;
   }

   /// <summary>
   /// Yields the address of the element slot, not the element. The caller reads through the
   /// returned pointer to get the ContactGroupData*.
   /// </summary>
   internal static libts.service.ios.framework.ContactGroupData** GroupConstIteratorDereference(std.GroupConstIterator* _Left) => *(libts.service.ios.framework.ContactGroupData***)_Left;

   /// <summary>
   /// Builds the iterator in place in _Tempvector through GroupConstIteratorConstruct and returns that same pointer.
   /// </summary>
   internal static std.GroupIterator* GroupIteratorConstruct(std.GroupIterator* _Tempvector,
       libts.service.ios.framework.ContactGroupData** _Parg,
       std._Container_base0* _Pvector)
   {
      // GroupConstIteratorConstruct writes _Parg at the start of _Tempvector and then adopts
      // _Pvector, so the plain iterator ends up with the same stored pointer.
      GroupConstIteratorConstruct((std.GroupConstIterator*)_Tempvector, _Parg, _Pvector);
      return _Tempvector;
   }

   /// <summary>
   /// GroupVectorTidy shows the layout. Offset 0 holds the first element, +4 is one past the last live element,
   /// and +8 is one past the end of storage. Each slot is a 4-byte pointer.
   /// </summary>
   internal static libts.service.ios.framework.ContactGroupData*** GroupVectorMyEnd(std.GroupVectorBase* _Myvec)
   {
      // Uses the non-const data path, so the returned slot can be written. GroupVectorTidy nulls
      // it through this accessor.
      return (libts.service.ios.framework.ContactGroupData***)((nint)GroupVectorGetData(_Myvec) + 8);
   }

   /// <summary>
   /// Same +4 slot as GroupVectorMyLast, reached through GroupVectorGetDataConst, for the read-only
   /// callers such as GroupVectorInside.
   /// </summary>
   internal static libts.service.ios.framework.ContactGroupData*** GroupVectorMyLastConst(std.GroupVectorBase* _Myvec) => (libts.service.ios.framework.ContactGroupData***)((nint)GroupVectorGetDataConst(_Myvec) + 4);

   /// <summary>
   /// One past the last live element. Tidy passes it as the end of the range to destroy.
   /// </summary>
   internal static libts.service.ios.framework.ContactGroupData*** GroupVectorMyLast(std.GroupVectorBase* _Myvec) => (libts.service.ios.framework.ContactGroupData***)((nint)GroupVectorGetData(_Myvec) + 4);

   /// <summary>
   /// Offset 0 through the const path. GroupVectorInside uses it as the inclusive lower bound.
   /// </summary>
   internal static libts.service.ios.framework.ContactGroupData*** GroupVectorMyFirstConst(std.GroupVectorBase* _Myvec) => (libts.service.ios.framework.ContactGroupData***)GroupVectorGetDataConst(_Myvec);

   /// <summary>
   /// Offset 0 through the writable path. Tidy tests it for null and clears it.
   /// </summary>
   internal static libts.service.ios.framework.ContactGroupData*** GroupVectorMyFirst(std.GroupVectorBase* _Myvec) => (libts.service.ios.framework.ContactGroupData***)GroupVectorGetData(_Myvec);

   /// <summary>
   /// GroupVectorGetData and GroupVectorGetDataConst both give a GroupVectorValue* for the same list, through different casts. The offsets +4 and
   /// +8 are added to whichever one the accessor uses.
   /// </summary>
   internal static std.GroupVectorValue* GroupVectorGetData(std.GroupVectorBase* _Myvec)
   {
      // GroupVectorPairGetSecond returns its argument cast, so the data block starts at the
      // vector's own address. All three slot offsets are therefore measured from _Myvec itself.
      return GroupVectorPairGetSecond((std.GroupVectorPair*)_Myvec);
   }

   /// <summary>
   /// GroupVectorPairGetFirst also returns the pair's own address, so the allocator wrapper and the
   /// data block share the start of _Myvec.
   /// </summary>
   internal static std.GroupAllocatorWrapper* GroupVectorGetAllocator(std.GroupVectorBase* _Myvec) => GroupVectorPairGetFirst((std.GroupVectorPair*)_Myvec);

   /// <summary>
   /// Passes the two data blocks to ContainerBaseSwapAll as container bases. This swaps that
   /// bookkeeping, not the stored elements.
   /// </summary>
   internal static void GroupVectorSwapAll(std.GroupVectorBase* _This, std.GroupVectorBase* _Right) => ContainerBaseSwapAll((std._Container_base0*)GroupVectorGetData(_This), (std._Container_base0*)GroupVectorGetData(_Right));

   /// <summary>
   /// Same in-place construction as AddressVectorBaseConstruct: the tag's type selects the
   /// GroupVectorPairConstruct overload.
   /// </summary>
   internal static std.GroupVectorBase* GroupVectorBaseConstruct(std.GroupVectorBase* _This)
   {
      GroupVectorPairConstruct((std.GroupVectorPair*)_This, default(std._Zero_then_variadic_args_t));
      // Returns _This unchanged so construction can be chained.
      return _This;
   }

   /// <summary>
   /// Empty body, like AddressVectorOrphanRange: the range is not read or changed.
   /// </summary>
   internal static void GroupVectorOrphanRange(std.GroupVector* _Val, libts.service.ios.framework.ContactGroupData** _First, libts.service.ios.framework.ContactGroupData** _Last) { }

   internal static void GroupVectorTidy(std.GroupVector* _Myvec)
   {
      // Same steps and order as AddressVectorTidy: GroupVectorOrphanAll, then GroupVectorDestroyRange over the live range, then GroupAllocatorWrapperDeallocate with the full
      // capacity, then null all three slots.
      if (*GroupVectorMyFirst((std.GroupVectorBase*)_Myvec) != null)
      {
        // Orphaning runs first, while the block and the slot pointers are still valid.
        GroupVectorOrphanAll((std.GroupVectorBase*)_Myvec);
        // Destroys only the live range first..last before any memory is handed back.
        GroupVectorDestroyRange(_Myvec, *GroupVectorMyFirst((std.GroupVectorBase*)_Myvec), *GroupVectorMyLast((std.GroupVectorBase*)_Myvec));
        // Frees the whole block. The count is end minus first in elements, which is the capacity,
        // not the live size.
        GroupAllocatorWrapperDeallocate(GroupVectorGetAllocator((std.GroupVectorBase*)_Myvec), *GroupVectorMyFirst((std.GroupVectorBase*)_Myvec), (uint)(*GroupVectorMyEnd((std.GroupVectorBase*)_Myvec) - *GroupVectorMyFirst((std.GroupVectorBase*)_Myvec)));
        *GroupVectorMyFirst((std.GroupVectorBase*)_Myvec) = null;
        *GroupVectorMyLast((std.GroupVectorBase*)_Myvec) = null;
        *GroupVectorMyEnd((std.GroupVectorBase*)_Myvec) = null;
      }
   }

   /// <summary>
   /// Same rule as AddressVectorReserve for the group list: check the room, reject a request that would pass GroupVectorMaxSize,
   /// then reallocate once through GroupVectorCalculateGrowth.
   /// </summary>
   internal static void GroupVectorReserve(std.GroupVector* _Newvec, uint _Count)
   {
      // Nothing happens when the free room already covers _Count. For example, 2 free slots and a
      // request for 2 leaves the list untouched.
      if (GroupVectorUnusedCapacity(_Newvec) < _Count)
      {
        // MaxSize minus size is the most that can still be added. A _Count above it goes to
        // GroupVectorThrowLengthError, so the sum on the next line stays within range.
        if (GroupVectorMaxSize(_Newvec) - GroupVectorSize(_Newvec) < _Count)
          GroupVectorThrowLengthError(_Newvec);

        // Worked case with size 4, capacity 4 and _Count 1. GroupVectorCalculateGrowth(5) gives 4
        // + 2 = 6, which is at least 5, so the list reallocates to 6.
        GroupVectorReallocate(_Newvec, GroupVectorCalculateGrowth(_Newvec, GroupVectorSize(_Newvec) + _Count));
      }
   }

   /// <summary>
   /// Half-open [first, last) test on unsigned addresses, read through the const accessors. It is
   /// false for every pointer when the list is empty.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool GroupVectorInside(std.GroupVector* _Newvec, libts.service.ios.framework.ContactGroupData** _Ptr) => (nuint)_Ptr < (nuint)GroupUnfancy(*GroupVectorMyLastConst((std.GroupVectorBase*)_Newvec)) && (nuint)GroupUnfancy(*GroupVectorMyFirstConst((std.GroupVectorBase*)_Newvec)) <= (nuint)_Ptr;

   /// <summary>
   /// Returns a one-byte bool, as the U1 attribute states.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool CharPtrConstIteratorEquals(std.CharPtrConstIterator* _Left, std.CharPtrConstIterator* _Right)
   {
      // CharPtrConstIteratorCompat has an empty body, so equality reduces to comparing the stored sbyte** values.
      CharPtrConstIteratorCompat(_Left, _Right);
      // Equal means both iterators hold the same sbyte** slot address.
      return *(sbyte***)_Left == *(sbyte***)_Right;
   }

   /// <summary>
   /// Steps the stored sbyte** to the next slot. The caller must not move it past the end iterator.
   /// </summary>
   internal static std.CharPtrConstIterator* CharPtrConstIteratorIncrement(std.CharPtrConstIterator* _This)
   {
      (*(sbyte***)_This)++;
      // Returns the same iterator for chaining.
      return _This;
   }

   /// <summary>
   /// Returns the slot address. Reading through it gives the sbyte* entry stored there.
   /// </summary>
   internal static sbyte** CharPtrConstIteratorDereference(std.CharPtrConstIterator* _Left) => *(sbyte***)_Left;

   /// <summary>
   /// Builds a plain iterator in place by running the const constructor on the same memory, then
   /// returns _Tempvector.
   /// </summary>
   internal static std.CharPtrIterator* CharPtrIteratorConstruct(std.CharPtrIterator* _Tempvector, sbyte** _Parg, std._Container_base0* _Pvector)
   {
      CharPtrConstIteratorConstruct((std.CharPtrConstIterator*)_Tempvector, _Parg, _Pvector);
      return _Tempvector;
   }

   /// <summary>
   /// Offset +8 is one past the end of storage, as CharPtrVectorTidy shows when it passes (CharPtrVectorMyEnd - CharPtrVectorMyFirst) as the
   /// count to free.
   /// </summary>
   internal static sbyte*** CharPtrVectorMyEnd(std.CharPtrVectorBase* _Myvec) => (sbyte***)((nint)CharPtrVectorGetData(_Myvec) + 8);

   /// <summary>
   /// One past the last live entry, reached through CharPtrVectorGetDataConst for read-only callers
   /// such as CharPtrVectorInside.
   /// </summary>
   internal static sbyte*** CharPtrVectorMyLastConst(std.CharPtrVectorBase* _Myvec) => (sbyte***)((nint)CharPtrVectorGetDataConst(_Myvec) + 4);

   /// <summary>
   /// Writable +4 slot. CharPtrVectorTidy passes it as the end of the destroy range and then nulls
   /// it.
   /// </summary>
   internal static sbyte*** CharPtrVectorMyLast(std.CharPtrVectorBase* _Myvec) => (sbyte***)((nint)CharPtrVectorGetData(_Myvec) + 4);

   /// <summary>
   /// Const path to offset 0, used as the inclusive bound in CharPtrVectorInside.
   /// </summary>
   internal static sbyte*** CharPtrVectorMyFirstConst(std.CharPtrVectorBase* _Myvec) => (sbyte***)CharPtrVectorGetDataConst(_Myvec);

   /// <summary>
   /// Offset 0: the first element. CharPtrVectorTidy tests it for null to decide whether there is anything to
   /// release.
   /// </summary>
   internal static sbyte*** CharPtrVectorMyFirst(std.CharPtrVectorBase* _Myvec) => (sbyte***)CharPtrVectorGetData(_Myvec);

   /// <summary>
   /// CharPtrVectorPairGetSecond returns its argument cast, so the slot offsets are taken from the
   /// start of the vector object.
   /// </summary>
   internal static std.CharPtrVectorValue* CharPtrVectorGetData(std.CharPtrVectorBase* _Myvec) => CharPtrVectorPairGetSecond((std.CharPtrVectorPair*)_Myvec);

   /// <summary>
   /// CharPtrVectorPairGetFirst also returns the pair's own address, so the allocator wrapper is
   /// reached at the same start.
   /// </summary>
   internal static std.CharPtrAllocatorWrapper* CharPtrVectorGetAllocator(std.CharPtrVectorBase* _Myvec) => CharPtrVectorPairGetFirst((std.CharPtrVectorPair*)_Myvec);

   /// <summary>
   /// Swaps only the container-base bookkeeping of the two data blocks through
   /// ContainerBaseSwapAll.
   /// </summary>
   internal static void CharPtrVectorSwapAll(std.CharPtrVectorBase* _This, std.CharPtrVectorBase* _Right) => ContainerBaseSwapAll((std._Container_base0*)CharPtrVectorGetData(_This), (std._Container_base0*)CharPtrVectorGetData(_Right));

   internal static std.CharPtrVectorBase* CharPtrVectorBaseConstruct(std.CharPtrVectorBase* _This)
   {
      // Only the tag's type matters here: it selects the CharPtrVectorPairConstruct overload.
      CharPtrVectorPairConstruct((std.CharPtrVectorPair*)_This, default(std._Zero_then_variadic_args_t));
      // Returns the constructed base so the call can be chained.
      return _This;
   }

   /// <summary>
   /// Empty body: the sbyte** range is neither read nor changed.
   /// </summary>
   internal static void CharPtrVectorOrphanRange(std.CharPtrVector* _Val, sbyte** _First, sbyte** _Last) { }

   internal static void CharPtrVectorTidy(std.CharPtrVector* _Myvec)
   {
      // Same steps and order as AddressVectorTidy, for the list of sbyte* entries.
      if (*CharPtrVectorMyFirst((std.CharPtrVectorBase*)_Myvec) != null)
      {
        // Iterators are orphaned before the entries are destroyed or the block is freed.
        CharPtrVectorOrphanAll((std.CharPtrVectorBase*)_Myvec);
        // Destroys the live entries first..last through the list's allocator.
        CharPtrVectorDestroyRange(_Myvec, *CharPtrVectorMyFirst((std.CharPtrVectorBase*)_Myvec), *CharPtrVectorMyLast((std.CharPtrVectorBase*)_Myvec));
        // Releases end minus first elements, the full capacity, so unused slots are freed too.
        CharPtrAllocatorWrapperDeallocate(CharPtrVectorGetAllocator((std.CharPtrVectorBase*)_Myvec), *CharPtrVectorMyFirst((std.CharPtrVectorBase*)_Myvec), (uint)(*CharPtrVectorMyEnd((std.CharPtrVectorBase*)_Myvec) - *CharPtrVectorMyFirst((std.CharPtrVectorBase*)_Myvec)));
        *CharPtrVectorMyFirst((std.CharPtrVectorBase*)_Myvec) = null;
        *CharPtrVectorMyLast((std.CharPtrVectorBase*)_Myvec) = null;
        *CharPtrVectorMyEnd((std.CharPtrVectorBase*)_Myvec) = null;
      }
   }

   /// <summary>
   /// Same rule as AddressVectorReserve for the sbyte* list, with CharPtrVectorMaxSize as the ceiling and CharPtrVectorCalculateGrowth choosing the new
   /// capacity.
   /// </summary>
   internal static void CharPtrVectorReserve(std.CharPtrVector* _Newvec, uint _Count)
   {
      // A request that fits the free room returns at once without reallocating.
      if (CharPtrVectorUnusedCapacity(_Newvec) < _Count)
      {
        // Rejects any request that would take the size above CharPtrVectorMaxSize, before the sum
        // below is formed.
        if (CharPtrVectorMaxSize(_Newvec) - CharPtrVectorSize(_Newvec) < _Count)
          CharPtrVectorThrowLengthError(_Newvec);

        // Worked case with size 0, capacity 0 and _Count 3. CharPtrVectorCalculateGrowth gives 0
        // from the 1.5x step, which is raised to 3, so the first allocation holds exactly 3
        // entries.
        CharPtrVectorReallocate(_Newvec, CharPtrVectorCalculateGrowth(_Newvec, CharPtrVectorSize(_Newvec) + _Count));
      }
   }

   /// <summary>
   /// Same half-open check as GroupVectorInside: first (CharPtrVectorMyFirstConst) is inclusive, one past the last live element (CharPtrVectorMyLastConst)
   /// is exclusive.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool CharPtrVectorInside(std.CharPtrVector* _This, sbyte** _Ptr) => (nuint)_Ptr < (nuint)CharPtrUnfancy(*CharPtrVectorMyLastConst((std.CharPtrVectorBase*)_This)) && (nuint)CharPtrUnfancy(*CharPtrVectorMyFirstConst((std.CharPtrVectorBase*)_This)) <= (nuint)_Ptr;

   /// <summary>
   /// Returns _This as the data block, so the related-name slots start at the pair's own address.
   /// </summary>
   internal static std.RelatedNameVectorValue* RelatedNameVectorPairGetSecond(std.RelatedNameVectorPair* _This) => (std.RelatedNameVectorValue*)_This;

   /// <summary>
   /// Returns the same address as the allocator wrapper. Allocator and data begin at one place.
   /// </summary>
   internal static std.RelatedNameAllocatorWrapper* RelatedNameVectorPairGetFirst(std.RelatedNameVectorPair* _This) => (std.RelatedNameAllocatorWrapper*)_This;

   /// <summary>
   /// Empty body. Iterator equality in these lists therefore rests only on the stored pointers.
   /// </summary>
   internal static void RelatedNameConstIteratorCompat(std.RelatedNameConstIterator* _This, std.RelatedNameConstIterator* _Right) { }

   /// <summary>
   /// The element pointer goes into the iterator's first slot before IteratorBaseAdopt attaches _Pvector, so the
   /// position is already stored when the container is recorded.
   /// </summary>
   internal static std.RelatedNameConstIterator* RelatedNameConstIteratorConstruct(std.RelatedNameConstIterator* _This, libts.service.ios.framework.ContactRelatedNameData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactRelatedNameData***)_This = _Parg;
      // Attaches _Pvector after the position is stored. The container is passed as a plain void*.
      IteratorBaseAdopt((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   /// <summary>
   /// Forwards to RelatedNameAllocatorDeallocate, which frees _Count slots of 4 bytes each through
   /// DeallocateElements.
   /// </summary>
   internal static void RelatedNameAllocatorWrapperDeallocate(std.RelatedNameAllocatorWrapper* _This, libts.service.ios.framework.ContactRelatedNameData** _Ptr, uint _Count) => RelatedNameAllocatorDeallocate((std.RelatedNameAllocator*)_This, _Ptr, _Count);

   /// <summary>
   /// Const path to the data block; the +8 end slot and the MaxSize lookups are read through it.
   /// </summary>
   internal static std.RelatedNameVectorValue* RelatedNameVectorGetDataConst(std.RelatedNameVectorBase* _This) => RelatedNameVectorPairGetSecondConst((std.RelatedNameVectorPair*)_This);

   /// <summary>
   /// Applies ContainerBaseOrphanAll to the container base. In AddressVectorTidy the matching AddressVectorOrphanAll call comes before any storage is
   /// released.
   /// </summary>
   internal static void RelatedNameVectorOrphanAll(std.RelatedNameVectorBase* _This) => ContainerBaseOrphanAll((std._Container_base0*)RelatedNameVectorGetData(_This));

   /// <summary>
   /// Returns the capacity to allocate when room for _Count elements is needed. It is never less
   /// than _Count.
   /// </summary>
   internal static uint RelatedNameVectorCalculateGrowth(std.RelatedNameVector* _This, uint _Count)
   {
      uint _Capacity = RelatedNameVectorCapacity(_This);
      // Grows by half again, so a capacity of 10 asks for 15. The test "RelatedNameVectorMaxSize minus half the
      // capacity is below the capacity" is the same as asking whether the 1.5x sum would pass
      // RelatedNameVectorMaxSize's limit, but it never forms that uint sum. When the sum would pass the limit, _Want
      // starts at 0 and the next step replaces it with _Count.
      uint _Want = RelatedNameVectorMaxSize(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      // With a capacity of 0 the 1.5x step gives 0, and with a capacity of 1 it gives 1 because 1
      // / 2 is 0. In both cases the request _Count wins here.
      if (_Want < _Count)
        _Want = _Count;
      // Worked case with capacity 10 and _Count 20. The step gives 15, which is below 20, so 20 is
      // returned.
      return _Want;
   }

   internal static void RelatedNameVectorDestroyRange(std.RelatedNameVector* _This, libts.service.ios.framework.ContactRelatedNameData** _First, libts.service.ios.framework.ContactRelatedNameData** _Last) => RelatedNameDestroyRange(_First, _Last, RelatedNameVectorGetAllocator((std.RelatedNameVectorBase*)_This));

   internal static uint RelatedNameVectorMaxSize(std.RelatedNameVector* _This)
   {
      uint num;

      // The std._Nil tag is passed only to match the wrapper's signature.
      // RelatedNameAllocatorWrapperMaxSize does not read it and forwards to
      // RelatedNameAllocatorMaxSize.
      num = RelatedNameAllocatorWrapperMaxSize(RelatedNameVectorGetAllocatorConst((std.RelatedNameVectorBase*)_This), default(std._Nil));
      return num;
   }

   /// <summary>
   /// Reads the end and last slots as 32-bit ints, subtracts them to get a byte gap, and shifts
   /// right by 2 for 4-byte slots. For example, a 12-byte gap gives 3 free entries. An empty list
   /// with null slots gives 0.
   /// </summary>
   internal static uint RelatedNameVectorUnusedCapacity(std.RelatedNameVector* _This) => (uint)(*(int*)RelatedNameVectorMyEndConst((std.RelatedNameVectorBase*)_This) - *(int*)RelatedNameVectorMyLastConst((std.RelatedNameVectorBase*)_This) >> 2);

   /// <summary>
   /// Returns _This unchanged as the IM data block, so IM slot offsets start at the pair's address.
   /// </summary>
   internal static std.IMVectorValue* IMVectorPairGetSecond(std.IMVectorPair* _This) => (std.IMVectorValue*)_This;

   /// <summary>
   /// The IM allocator wrapper sits at the same address as the pair.
   /// </summary>
   internal static std.IMAllocatorWrapper* IMVectorPairGetFirst(std.IMVectorPair* _This) => (std.IMAllocatorWrapper*)_This;

   /// <summary>
   /// Empty body; nothing is checked between two IM iterators.
   /// </summary>
   internal static void IMConstIteratorCompat(std.IMConstIterator* _This, std.IMConstIterator* _Right) { }

   /// <summary>
   /// Stores the slot pointer at offset 0, then adopts the container through IteratorBaseAdopt.
   /// </summary>
   internal static std.IMConstIterator* IMConstIteratorConstruct(std.IMConstIterator* _This, libts.service.ios.framework.ContactIMData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactIMData***)_This = _Parg;
      IteratorBaseAdopt((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   /// <summary>
   /// Forwards to IMAllocatorDeallocate, which passes 4 bytes per element to DeallocateElements.
   /// </summary>
   internal static void IMAllocatorWrapperDeallocate(std.IMAllocatorWrapper* _This, libts.service.ios.framework.ContactIMData** _Ptr, uint _Count) => IMAllocatorDeallocate((std.IMAllocator*)_This, _Ptr, _Count);

   /// <summary>
   /// Const route to the IM data block that IMVectorMyEndConst offsets by 8.
   /// </summary>
   internal static std.IMVectorValue* IMVectorGetDataConst(std.IMVectorBase* _This) => IMVectorPairGetSecondConst((std.IMVectorPair*)_This);

   /// <summary>
   /// Hands the IM data block to ContainerBaseOrphanAll as a container base.
   /// </summary>
   internal static void IMVectorOrphanAll(std.IMVectorBase* _This) => ContainerBaseOrphanAll((std._Container_base0*)IMVectorGetData(_This));

   internal static uint IMVectorCalculateGrowth(std.IMVector* _This, uint _Count)
   {
      uint _Capacity = IMVectorCapacity(_This);
      // Same 1.5x rule as RelatedNameVectorCalculateGrowth. A capacity of 6 asks for 9.
      uint _Want = IMVectorMaxSize(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      // A request larger than the 1.5x step, such as 20 against a capacity of 6, is returned as
      // is.
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   /// <summary>
   /// Destroys the IM entries in [_First, _Last) with this list's allocator.
   /// </summary>
   internal static void IMVectorDestroyRange(std.IMVector* _This, libts.service.ios.framework.ContactIMData** _First, libts.service.ios.framework.ContactIMData** _Last) => IMDestroyRange(_First, _Last, IMVectorGetAllocator((std.IMVectorBase*)_This));

   internal static uint IMVectorMaxSize(std.IMVector* _This)
   {
      // The ceiling comes from IMAllocatorMaxSize through the wrapper. The std._Nil tag is not
      // read.
      return IMAllocatorWrapperMaxSize(IMVectorGetAllocatorConst((std.IMVectorBase*)_This), default(std._Nil));
   }

   /// <summary>
   /// Free IM slots are the byte gap between end and last shifted right by 2. A 16-byte gap gives
   /// 4.
   /// </summary>
   internal static uint IMVectorUnusedCapacity(std.IMVector* _This) => (uint)(*(int*)IMVectorMyEndConst((std.IMVectorBase*)_This) - *(int*)IMVectorMyLastConst((std.IMVectorBase*)_This) >> 2);

   /// <summary>
   /// The date data block starts at the pair's own address.
   /// </summary>
   internal static std.DateVectorValue* DateVectorPairGetSecond(std.DateVectorPair* _This) => (std.DateVectorValue*)_This;

   /// <summary>
   /// The date allocator wrapper shares the pair's address.
   /// </summary>
   internal static std.DateAllocatorWrapper* DateVectorPairGetFirst(std.DateVectorPair* _This) => (std.DateAllocatorWrapper*)_This;

   /// <summary>
   /// Empty body; date iterators compare only by their stored pointer.
   /// </summary>
   internal static void DateConstIteratorCompat(std.DateConstIterator* _This, std.DateConstIterator* _Right) { }

   /// <summary>
   /// Stores the slot pointer before IteratorBaseAdopt records the container.
   /// </summary>
   internal static std.DateConstIterator* DateConstIteratorConstruct(std.DateConstIterator* _This, libts.service.ios.framework.ContactDateData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactDateData***)_This = _Parg;
      IteratorBaseAdopt((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   /// <summary>
   /// Frees _Count date slots through DateAllocatorDeallocate at 4 bytes each.
   /// </summary>
   internal static void DateAllocatorWrapperDeallocate(std.DateAllocatorWrapper* _This, libts.service.ios.framework.ContactDateData** _Ptr, uint _Count) => DateAllocatorDeallocate((std.DateAllocator*)_This, _Ptr, _Count);

   internal static std.DateVectorValue* DateVectorGetDataConst(std.DateVectorBase* _This) => DateVectorPairGetSecondConst((std.DateVectorPair*)_This);

   /// <summary>
   /// Orphans through the container base found at the date data block.
   /// </summary>
   internal static void DateVectorOrphanAll(std.DateVectorBase* _This) => ContainerBaseOrphanAll((std._Container_base0*)DateVectorGetData(_This));

   internal static uint DateVectorCalculateGrowth(std.DateVector* _This, uint _Count)
   {
      uint _Capacity = DateVectorCapacity(_This);
      // Same 1.5x rule. A capacity of 2 asks for 3, and a capacity of 0 falls back to _Count.
      uint _Want = DateVectorMaxSize(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   /// <summary>
   /// Destroys the live date entries [_First, _Last) using the list's allocator.
   /// </summary>
   internal static void DateVectorDestroyRange(std.DateVector* _This, libts.service.ios.framework.ContactDateData** _First, libts.service.ios.framework.ContactDateData** _Last) => DateDestroyRange(_First, _Last, DateVectorGetAllocator((std.DateVectorBase*)_This));

   internal static uint DateVectorMaxSize(std.DateVector* _This)
   {
      // The limit comes from the allocator reached through DateVectorGetAllocatorConst. DateVectorCalculateGrowth uses it as the ceiling for the
      // 1.5x step.
      return DateAllocatorWrapperMaxSize(DateVectorGetAllocatorConst((std.DateVectorBase*)_This), default(std._Nil));
   }

   /// <summary>
   /// Free date slots are the byte gap between end and last divided by 4. An 8-byte gap gives 2.
   /// </summary>
   internal static uint DateVectorUnusedCapacity(std.DateVector* _This) => (uint)(*(int*)DateVectorMyEndConst((std.DateVectorBase*)_This) - *(int*)DateVectorMyLastConst((std.DateVectorBase*)_This) >> 2);

   /// <summary>
   /// The URL data block begins at the pair's own address.
   /// </summary>
   internal static std.UrlVectorValue* UrlVectorPairGetSecond(std.UrlVectorPair* _This) => (std.UrlVectorValue*)_This;

   /// <summary>
   /// The URL allocator wrapper is read at the pair's own address.
   /// </summary>
   internal static std.UrlAllocatorWrapper* UrlVectorPairGetFirst(std.UrlVectorPair* _This) => (std.UrlAllocatorWrapper*)_This;

   /// <summary>
   /// Empty body; URL iterator compatibility is not checked.
   /// </summary>
   internal static void UrlConstIteratorCompat(std.UrlConstIterator* _This, std.UrlConstIterator* _Right) { }

   /// <summary>
   /// Stores the position, then adopts the container, in that order.
   /// </summary>
   internal static std.UrlConstIterator* UrlConstIteratorConstruct(std.UrlConstIterator* _This, libts.service.ios.framework.ContactUrlData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactUrlData***)_This = _Parg;
      IteratorBaseAdopt((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   /// <summary>
   /// Forwards the URL block and its element count to UrlAllocatorDeallocate unchanged.
   /// </summary>
   internal static void UrlAllocatorWrapperDeallocate(std.UrlAllocatorWrapper* _This, libts.service.ios.framework.ContactUrlData** _Ptr, uint _Count) => UrlAllocatorDeallocate((std.UrlAllocator*)_This, _Ptr, _Count);

   internal static std.UrlVectorValue* UrlVectorGetDataConst(std.UrlVectorBase* _This) => UrlVectorPairGetSecondConst((std.UrlVectorPair*)_This);

   /// <summary>
   /// Orphans through the container base found at the URL data block.
   /// </summary>
   internal static void UrlVectorOrphanAll(std.UrlVectorBase* _This) => ContainerBaseOrphanAll((std._Container_base0*)UrlVectorGetData(_This));

   internal static uint UrlVectorCalculateGrowth(std.UrlVector* _This, uint _Count)
   {
      uint _Capacity = UrlVectorCapacity(_This);
      // Same 1.5x rule. A capacity of 4 asks for 6.
      uint _Want = UrlVectorMaxSize(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   /// <summary>
   /// Destroys the live URL entries [_First, _Last) with this list's allocator.
   /// </summary>
   internal static void UrlVectorDestroyRange(std.UrlVector* _This, libts.service.ios.framework.ContactUrlData** _First, libts.service.ios.framework.ContactUrlData** _Last) => UrlDestroyRange(_First, _Last, UrlVectorGetAllocator((std.UrlVectorBase*)_This));

   internal static uint UrlVectorMaxSize(std.UrlVector* _This)
   {
      // The limit comes from UrlAllocatorMaxSize through the wrapper. The std._Nil tag is only a
      // signature argument.
      return UrlAllocatorWrapperMaxSize(UrlVectorGetAllocatorConst((std.UrlVectorBase*)_This), default(std._Nil));
   }

   /// <summary>
   /// Free URL slots: the byte distance from last to end shifted right by 2.
   /// </summary>
   internal static uint UrlVectorUnusedCapacity(std.UrlVector* _This) => (uint)(*(int*)UrlVectorMyEndConst((std.UrlVectorBase*)_This) - *(int*)UrlVectorMyLastConst((std.UrlVectorBase*)_This) >> 2);

   /// <summary>
   /// The email data block begins at the pair's own address.
   /// </summary>
   internal static std.EmailVectorValue* EmailVectorPairGetSecond(std.EmailVectorPair* _This) => (std.EmailVectorValue*)_This;

   /// <summary>
   /// The email allocator wrapper shares that address.
   /// </summary>
   internal static std.EmailAllocatorWrapper* EmailVectorPairGetFirst(std.EmailVectorPair* _This) => (std.EmailAllocatorWrapper*)_This;

   /// <summary>
   /// Empty body; no check is made between email iterators.
   /// </summary>
   internal static void EmailConstIteratorCompat(std.EmailConstIterator* _This, std.EmailConstIterator* _Right) { }

   /// <summary>
   /// Stores the email slot pointer first, then calls IteratorBaseAdopt with the container.
   /// </summary>
   internal static std.EmailConstIterator* EmailConstIteratorConstruct(std.EmailConstIterator* _This, libts.service.ios.framework.ContactEmailData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactEmailData***)_This = _Parg;
      IteratorBaseAdopt((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   /// <summary>
   /// Forwards the email block and its count to EmailAllocatorDeallocate.
   /// </summary>
   internal static void EmailAllocatorWrapperDeallocate(std.EmailAllocatorWrapper* _This, libts.service.ios.framework.ContactEmailData** _Ptr, uint _Count) => EmailAllocatorDeallocate((std.EmailAllocator*)_This, _Ptr, _Count);

   internal static std.EmailVectorValue* EmailVectorGetDataConst(std.EmailVectorBase* _This) => EmailVectorPairGetSecondConst((std.EmailVectorPair*)_This);

   /// <summary>
   /// Orphans through the container base found at the email data block.
   /// </summary>
   internal static void EmailVectorOrphanAll(std.EmailVectorBase* _This) => ContainerBaseOrphanAll((std._Container_base0*)EmailVectorGetData(_This));

   internal static uint EmailVectorCalculateGrowth(std.EmailVector* _This, uint _Count)
   {
      uint _Capacity = EmailVectorCapacity(_This);
      // Same 1.5x rule. A capacity of 12 asks for 18.
      uint _Want = EmailVectorMaxSize(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   /// <summary>
   /// Destroys the live email entries in [_First, _Last) using the list's allocator.
   /// </summary>
   internal static void EmailVectorDestroyRange(std.EmailVector* _This, libts.service.ios.framework.ContactEmailData** _First, libts.service.ios.framework.ContactEmailData** _Last) => EmailDestroyRange(_First, _Last, EmailVectorGetAllocator((std.EmailVectorBase*)_This));

   internal static uint EmailVectorMaxSize(std.EmailVector* _This)
   {
      // The ceiling comes from EmailAllocatorMaxSize through the wrapper.
      return EmailAllocatorWrapperMaxSize(EmailVectorGetAllocatorConst((std.EmailVectorBase*)_This), default(std._Nil));
   }

   /// <summary>
   /// Free email slots are the byte gap between end and last shifted right by 2.
   /// </summary>
   internal static uint EmailVectorUnusedCapacity(std.EmailVector* _This) => (uint)(*(int*)EmailVectorMyEndConst((std.EmailVectorBase*)_This) - *(int*)EmailVectorMyLastConst((std.EmailVectorBase*)_This) >> 2);

   /// <summary>
   /// The phone-number data block begins at the pair's own address.
   /// </summary>
   internal static std.PhoneNumberVectorValue* PhoneNumberVectorPairGetSecond(std.PhoneNumberVectorPair* _This) => (std.PhoneNumberVectorValue*)_This;

   /// <summary>
   /// The phone-number allocator wrapper shares the pair's address.
   /// </summary>
   internal static std.PhoneNumberAllocatorWrapper* PhoneNumberVectorPairGetFirst(std.PhoneNumberVectorPair* _This) => (std.PhoneNumberAllocatorWrapper*)_This;

   /// <summary>
   /// Empty body; phone-number iterators compare only by their stored pointer.
   /// </summary>
   internal static void PhoneNumberConstIteratorCompat(std.PhoneNumberConstIterator* _This, std.PhoneNumberConstIterator* _Right) { }

   /// <summary>
   /// Stores the phone-number slot pointer, then adopts the container.
   /// </summary>
   internal static std.PhoneNumberConstIterator* PhoneNumberConstIteratorConstruct(std.PhoneNumberConstIterator* _This, libts.service.ios.framework.ContactPhoneNumberData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactPhoneNumberData***)_This = _Parg;
      IteratorBaseAdopt((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   /// <summary>
   /// Forwards the phone-number block and its count to PhoneNumberAllocatorDeallocate.
   /// </summary>
   internal static void PhoneNumberAllocatorWrapperDeallocate(std.PhoneNumberAllocatorWrapper* _This, libts.service.ios.framework.ContactPhoneNumberData** _Ptr, uint _Count) => PhoneNumberAllocatorDeallocate((std.PhoneNumberAllocator*)_This, _Ptr, _Count);

   internal static std.PhoneNumberVectorValue* PhoneNumberVectorGetDataConst(std.PhoneNumberVectorBase* _This) => PhoneNumberVectorPairGetSecondConst((std.PhoneNumberVectorPair*)_This);

   /// <summary>
   /// Orphans through the container base found at the phone-number data block.
   /// </summary>
   internal static void PhoneNumberVectorOrphanAll(std.PhoneNumberVectorBase* _This) => ContainerBaseOrphanAll((std._Container_base0*)PhoneNumberVectorGetData(_This));

   internal static uint PhoneNumberVectorCalculateGrowth(std.PhoneNumberVector* _This, uint _Count)
   {
      uint _Capacity = PhoneNumberVectorCapacity(_This);
      // Same 1.5x rule. A capacity of 3 asks for 4, since 3 / 2 is 1.
      uint _Want = PhoneNumberVectorMaxSize(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   /// <summary>
   /// Destroys the live phone-number entries in [_First, _Last) with this list's allocator.
   /// </summary>
   internal static void PhoneNumberVectorDestroyRange(std.PhoneNumberVector* _This, libts.service.ios.framework.ContactPhoneNumberData** _First, libts.service.ios.framework.ContactPhoneNumberData** _Last) => PhoneNumberDestroyRange(_First, _Last, PhoneNumberVectorGetAllocator((std.PhoneNumberVectorBase*)_This));

   internal static uint PhoneNumberVectorMaxSize(std.PhoneNumberVector* _This)
   {
      // The limit comes from PhoneNumberAllocatorMaxSize through the wrapper.
      return PhoneNumberAllocatorWrapperMaxSize(PhoneNumberVectorGetAllocatorConst((std.PhoneNumberVectorBase*)_This), default(std._Nil));
   }

   /// <summary>
   /// Free phone-number slots: the byte gap between end and last, divided by 4.
   /// </summary>
   internal static uint PhoneNumberVectorUnusedCapacity(std.PhoneNumberVector* _This) => (uint)(*(int*)PhoneNumberVectorMyEndConst((std.PhoneNumberVectorBase*)_This) - *(int*)PhoneNumberVectorMyLastConst((std.PhoneNumberVectorBase*)_This) >> 2);

   /// <summary>
   /// The address data block starts at the pair's address. AddressVectorTidy's slot offsets count
   /// from there.
   /// </summary>
   internal static std.AddressVectorValue* AddressVectorPairGetSecond(std.AddressVectorPair* _This) => (std.AddressVectorValue*)_This;

   /// <summary>
   /// The address allocator wrapper shares that address. AddressVectorTidy and
   /// AddressVectorDestroyRange reach it through AddressVectorGetAllocator.
   /// </summary>
   internal static std.AddressAllocatorWrapper* AddressVectorPairGetFirst(std.AddressVectorPair* _This) => (std.AddressAllocatorWrapper*)_This;

   /// <summary>
   /// Empty body; address iterators are not checked for coming from the same list.
   /// </summary>
   internal static void AddressConstIteratorCompat(std.AddressConstIterator* _This, std.AddressConstIterator* _Right) { }

   /// <summary>
   /// Stores the address slot pointer, then IteratorBaseAdopt records _Pvector.
   /// </summary>
   internal static std.AddressConstIterator* AddressConstIteratorConstruct(std.AddressConstIterator* _This, libts.service.ios.framework.ContactAddressData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactAddressData***)_This = _Parg;
      IteratorBaseAdopt((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   /// <summary>
   /// Forwards the block to AddressAllocatorDeallocate. AddressVectorTidy passes the full capacity
   /// as _Count.
   /// </summary>
   internal static void AddressAllocatorWrapperDeallocate(std.AddressAllocatorWrapper* _This, libts.service.ios.framework.ContactAddressData** _Ptr, uint _Count) => AddressAllocatorDeallocate((std.AddressAllocator*)_This, _Ptr, _Count);

   internal static std.AddressVectorValue* AddressVectorGetDataConst(std.AddressVectorBase* _This) => AddressVectorPairGetSecondConst((std.AddressVectorPair*)_This);

   /// <summary>
   /// Called first in AddressVectorTidy, on the container base found at the address data block.
   /// </summary>
   internal static void AddressVectorOrphanAll(std.AddressVectorBase* _This) => ContainerBaseOrphanAll((std._Container_base0*)AddressVectorGetData(_This));

   internal static uint AddressVectorCalculateGrowth(std.AddressVector* _This, uint _Count)
   {
      uint _Capacity = AddressVectorCapacity(_This);
      // Same 1.5x rule as RelatedNameVectorCalculateGrowth, with AddressVectorMaxSize as the limit and AddressVectorCapacity as the current capacity. For example,
      // 8 becomes 12, and a request for 13 gives 13.
      uint _Want = AddressVectorMaxSize(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      // A request above the 1.5x step replaces it, so the result always covers _Count.
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   /// <summary>
   /// Destroys the live address entries [_First, _Last) with the list's allocator.
   /// AddressVectorTidy calls it before the block is freed.
   /// </summary>
   internal static void AddressVectorDestroyRange(std.AddressVector* _This, libts.service.ios.framework.ContactAddressData** _First, libts.service.ios.framework.ContactAddressData** _Last) => AddressDestroyRange(_First, _Last, AddressVectorGetAllocator((std.AddressVectorBase*)_This));

   internal static uint AddressVectorMaxSize(std.AddressVector* _This)
   {
      // This ceiling is what AddressVectorReserve subtracts the size from before it grows the
      // list.
      return AddressAllocatorWrapperMaxSize(AddressVectorGetAllocatorConst((std.AddressVectorBase*)_This), default(std._Nil));
   }

   /// <summary>
   /// Byte distance between two pointer slots divided by 4. This is the value AddressVectorReserve compares with
   /// _Count before it grows the list.
   /// </summary>
   internal static uint AddressVectorUnusedCapacity(std.AddressVector* _This) => (uint)(*(int*)AddressVectorMyEndConst((std.AddressVectorBase*)_This) - *(int*)AddressVectorMyLastConst((std.AddressVectorBase*)_This) >> 2);

   /// <summary>
   /// The group data block starts at the pair's address. The offsets in GroupVectorMyFirst,
   /// GroupVectorMyLast and GroupVectorMyEnd count from there.
   /// </summary>
   internal static std.GroupVectorValue* GroupVectorPairGetSecond(std.GroupVectorPair* _This) => (std.GroupVectorValue*)_This;

   /// <summary>
   /// The group allocator wrapper shares the pair's address.
   /// </summary>
   internal static std.GroupAllocatorWrapper* GroupVectorPairGetFirst(std.GroupVectorPair* _This) => (std.GroupAllocatorWrapper*)_This;

   /// <summary>
   /// Empty body, which is why GroupConstIteratorEquals compares only the stored pointers.
   /// </summary>
   internal static void GroupConstIteratorCompat(std.GroupConstIterator* _This, std.GroupConstIterator* _Right) { }

   /// <summary>
   /// Stores the slot pointer at offset 0, then adopts the container, as GroupIteratorConstruct
   /// relies on.
   /// </summary>
   internal static std.GroupConstIterator* GroupConstIteratorConstruct(std.GroupConstIterator* _This, libts.service.ios.framework.ContactGroupData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactGroupData***)_This = _Parg;
      IteratorBaseAdopt((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   /// <summary>
   /// Forwards the group block and its element count to GroupAllocatorDeallocate.
   /// </summary>
   internal static void GroupAllocatorWrapperDeallocate(std.GroupAllocatorWrapper* _This, libts.service.ios.framework.ContactGroupData** _Ptr, uint _Count) => GroupAllocatorDeallocate((std.GroupAllocator*)_This, _Ptr, _Count);

   internal static std.GroupVectorValue* GroupVectorGetDataConst(std.GroupVectorBase* _This) => GroupVectorPairGetSecondConst((std.GroupVectorPair*)_This);

   /// <summary>
   /// GroupVectorTidy calls this before any group storage is destroyed or freed.
   /// </summary>
   internal static void GroupVectorOrphanAll(std.GroupVectorBase* _This) => ContainerBaseOrphanAll((std._Container_base0*)GroupVectorGetData(_This));

   internal static uint GroupVectorCalculateGrowth(std.GroupVector* _This, uint _Count)
   {
      uint _Capacity = GroupVectorCapacity(_This);
      // Same 1.5x rule. Called from GroupVectorReserve with size plus the requested count.
      uint _Want = GroupVectorMaxSize(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   /// <summary>
   /// Destroys the live group entries [_First, _Last) with this list's allocator.
   /// </summary>
   internal static void GroupVectorDestroyRange(std.GroupVector* _This, libts.service.ios.framework.ContactGroupData** _First, libts.service.ios.framework.ContactGroupData** _Last) => GroupDestroyRange(_First, _Last, GroupVectorGetAllocator((std.GroupVectorBase*)_This));

   internal static uint GroupVectorMaxSize(std.GroupVector* _This)
   {
      // Gives the ceiling that GroupVectorReserve checks against before growing.
      return GroupAllocatorWrapperMaxSize(GroupVectorGetAllocatorConst((std.GroupVectorBase*)_This), default(std._Nil));
   }

   /// <summary>
   /// Free group slots: the byte gap between end and last shifted right by 2. GroupVectorReserve
   /// compares this value with _Count.
   /// </summary>
   internal static uint GroupVectorUnusedCapacity(std.GroupVector* _This) => (uint)(*(int*)GroupVectorMyEndConst((std.GroupVectorBase*)_This) - *(int*)GroupVectorMyLastConst((std.GroupVectorBase*)_This) >> 2);

   /// <summary>
   /// The sbyte* data block starts at the pair's address.
   /// </summary>
   internal static std.CharPtrVectorValue* CharPtrVectorPairGetSecond(std.CharPtrVectorPair* _This) => (std.CharPtrVectorValue*)_This;

   /// <summary>
   /// The sbyte* allocator wrapper shares the pair's address.
   /// </summary>
   internal static std.CharPtrAllocatorWrapper* CharPtrVectorPairGetFirst(std.CharPtrVectorPair* _This) => (std.CharPtrAllocatorWrapper*)_This;

   /// <summary>
   /// Empty body, so CharPtrConstIteratorEquals depends only on the stored pointers.
   /// </summary>
   internal static void CharPtrConstIteratorCompat(std.CharPtrConstIterator* _This, std.CharPtrConstIterator* _Right) { }

   /// <summary>
   /// Stores the sbyte** position before IteratorBaseAdopt attaches the container.
   /// </summary>
   internal static std.CharPtrConstIterator* CharPtrConstIteratorConstruct(std.CharPtrConstIterator* _This, sbyte** _Parg, std._Container_base0* _Pvector)
   {
      *(sbyte***)_This = _Parg;
      IteratorBaseAdopt((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   /// <summary>
   /// Forwards the sbyte* block and its count to CharPtrAllocatorDeallocate.
   /// </summary>
   internal static void CharPtrAllocatorWrapperDeallocate(std.CharPtrAllocatorWrapper* _This, sbyte** _Ptr, uint _Count) => CharPtrAllocatorDeallocate((std.CharPtrAllocator*)_This, _Ptr, _Count);

   internal static std.CharPtrVectorValue* CharPtrVectorGetDataConst(std.CharPtrVectorBase* _This) => CharPtrVectorPairGetSecondConst((std.CharPtrVectorPair*)_This);

   /// <summary>
   /// CharPtrVectorTidy calls this before destroying or freeing anything.
   /// </summary>
   internal static void CharPtrVectorOrphanAll(std.CharPtrVectorBase* _This) => ContainerBaseOrphanAll((std._Container_base0*)CharPtrVectorGetData(_This));

   internal static uint CharPtrVectorCalculateGrowth(std.CharPtrVector* _This, uint _Count)
   {
      uint _Capacity = CharPtrVectorCapacity(_This);
      // Same 1.5x rule. CharPtrVectorReserve passes size plus the requested count.
      uint _Want = CharPtrVectorMaxSize(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   /// <summary>
   /// Destroys the live sbyte* entries [_First, _Last) with the list's allocator.
   /// </summary>
   internal static void CharPtrVectorDestroyRange(std.CharPtrVector* _This, sbyte** _First, sbyte** _Last) => CharPtrDestroyRange(_First, _Last, CharPtrVectorGetAllocator((std.CharPtrVectorBase*)_This));

   internal static uint CharPtrVectorMaxSize(std.CharPtrVector* _This)
   {
      // The ceiling CharPtrVectorReserve uses, taken from CharPtrAllocatorMaxSize.
      return CharPtrAllocatorWrapperMaxSize(CharPtrVectorGetAllocatorConst((std.CharPtrVectorBase*)_This), default(std._Nil));
   }

   /// <summary>
   /// Free sbyte* slots: the byte gap between end and last divided by 4.
   /// </summary>
   internal static uint CharPtrVectorUnusedCapacity(std.CharPtrVector* _This) => (uint)(*(int*)CharPtrVectorMyEndConst((std.CharPtrVectorBase*)_This) - *(int*)CharPtrVectorMyLastConst((std.CharPtrVectorBase*)_This) >> 2);

   /// <summary>
   /// The const view of the related-name data block, also at the pair's own address.
   /// </summary>
   internal static std.RelatedNameVectorValue* RelatedNameVectorPairGetSecondConst(std.RelatedNameVectorPair* _This) => (std.RelatedNameVectorValue*)_This;

   /// <summary>
   /// _Secure_on is not read. The result comes only from RelatedNameAllocatorMaxSize.
   /// </summary>
   internal static uint RelatedNameAllocatorWrapperMaxSize(std.RelatedNameAllocatorWrapper* _This, std._Nil _Secure_on)
   {
      return RelatedNameAllocatorMaxSize((std.RelatedNameAllocator*)_This);
   }

   /// <summary>
   /// Gets room for _Count entries from RelatedNameAllocatorAllocate and returns its result unchanged, so a failure inside
   /// RelatedNameAllocatorAllocate is not caught here.
   /// </summary>
   internal static libts.service.ios.framework.ContactRelatedNameData** RelatedNameAllocatorWrapperAllocate(std.RelatedNameAllocatorWrapper* _This, uint _Count)
   {
      // Passes _Count through unchanged. Any size check happens in RelatedNameAllocatorAllocate.
      return RelatedNameAllocatorAllocate((std.RelatedNameAllocator*)_This, _Count);
   }

   /// <summary>
   /// End-of-storage slot at +8 from the const data block. Both RelatedNameVectorCapacity and
   /// RelatedNameVectorUnusedCapacity read it.
   /// </summary>
   internal static libts.service.ios.framework.ContactRelatedNameData*** RelatedNameVectorMyEndConst(std.RelatedNameVectorBase* _This) => (libts.service.ios.framework.ContactRelatedNameData***)((nint)RelatedNameVectorGetDataConst(_This) + 8);

   /// <summary>
   /// Const route to the allocator wrapper, which sits at the pair's own address.
   /// </summary>
   internal static std.RelatedNameAllocatorWrapper* RelatedNameVectorGetAllocatorConst(std.RelatedNameVectorBase* _This) => RelatedNameVectorPairGetFirstConst((std.RelatedNameVectorPair*)_This);

   /// <summary>
   /// Capacity in elements is end of storage (+8) minus RelatedNameVectorMyFirstConst's pointer, divided by 4 bytes. An empty
   /// list with all slots null gives 0.
   /// </summary>
   internal static uint RelatedNameVectorCapacity(std.RelatedNameVector* _This)
   {
      // Worked case: end 24 bytes past first gives 24 >> 2 = 6 elements.
      return (uint)(*(int*)RelatedNameVectorMyEndConst((std.RelatedNameVectorBase*)_This) - *(int*)RelatedNameVectorMyFirstConst((std.RelatedNameVectorBase*)_This) >> 2);
   }

   /// <summary>
   /// DeallocateElements is given the element count and an element size of 4, so a block of _Count pointers is
   /// _Count * 4 bytes.
   /// </summary>
   internal static void RelatedNameAllocatorDeallocate(std.RelatedNameAllocator* _This, libts.service.ios.framework.ContactRelatedNameData** _Ptr, uint _Count) => DeallocateElements((void*)_Ptr, _Count, 4u);

   /// <summary>
   /// Const view of the IM data block at the pair's address.
   /// </summary>
   internal static std.IMVectorValue* IMVectorPairGetSecondConst(std.IMVectorPair* _This) => (std.IMVectorValue*)_This;

   internal static uint IMAllocatorWrapperMaxSize(std.IMAllocatorWrapper* _This, std._Nil _Secure_on)
   {
      // Ignores the std._Nil argument and returns IMAllocatorMaxSize.
      return IMAllocatorMaxSize((std.IMAllocator*)_This);
   }

   internal static libts.service.ios.framework.ContactIMData** IMAllocatorWrapperAllocate(std.IMAllocatorWrapper* _This, uint _Count)
   {
      // Forwards _Count unchanged to IMAllocatorAllocate and returns its block.
      return IMAllocatorAllocate((std.IMAllocator*)_This, _Count);
   }

   /// <summary>
   /// End-of-storage slot at +8, read by IMVectorCapacity and IMVectorUnusedCapacity.
   /// </summary>
   internal static libts.service.ios.framework.ContactIMData*** IMVectorMyEndConst(std.IMVectorBase* _This) => (libts.service.ios.framework.ContactIMData***)((nint)IMVectorGetDataConst(_This) + 8);

   /// <summary>
   /// The IM allocator wrapper, reached through the const pair accessor.
   /// </summary>
   internal static std.IMAllocatorWrapper* IMVectorGetAllocatorConst(std.IMVectorBase* _This) => IMVectorPairGetFirstConst((std.IMVectorPair*)_This);

   internal static uint IMVectorCapacity(std.IMVector* _This)
   {
      // Capacity is end minus first in bytes shifted right by 2. A 40-byte block holds 10 entries,
      // and null slots give 0.
      return (uint)(*(int*)IMVectorMyEndConst((std.IMVectorBase*)_This) - *(int*)IMVectorMyFirstConst((std.IMVectorBase*)_This) >> 2);
   }

   /// <summary>
   /// Frees _Count IM slots with an element size of 4, that is _Count * 4 bytes.
   /// </summary>
   internal static void IMAllocatorDeallocate(std.IMAllocator* _This, libts.service.ios.framework.ContactIMData** _Ptr, uint _Count) => DeallocateElements((void*)_Ptr, _Count, 4u);

   /// <summary>
   /// Const view of the date data block at the pair's address.
   /// </summary>
   internal static std.DateVectorValue* DateVectorPairGetSecondConst(std.DateVectorPair* _This) => (std.DateVectorValue*)_This;

   internal static uint DateAllocatorWrapperMaxSize(std.DateAllocatorWrapper* _This, std._Nil _Secure_on)
   {
      // Ignores the std._Nil argument and returns DateAllocatorMaxSize.
      return DateAllocatorMaxSize((std.DateAllocator*)_This);
   }

   internal static libts.service.ios.framework.ContactDateData** DateAllocatorWrapperAllocate(std.DateAllocatorWrapper* _This, uint _Count)
   {
      // Forwards _Count unchanged to DateAllocatorAllocate.
      return DateAllocatorAllocate((std.DateAllocator*)_This, _Count);
   }

   /// <summary>
   /// End-of-storage slot at +8, read for the date capacity and free-room checks.
   /// </summary>
   internal static libts.service.ios.framework.ContactDateData*** DateVectorMyEndConst(std.DateVectorBase* _This) => (libts.service.ios.framework.ContactDateData***)((nint)DateVectorGetDataConst(_This) + 8);

   /// <summary>
   /// The date allocator wrapper, used by DateVectorMaxSize.
   /// </summary>
   internal static std.DateAllocatorWrapper* DateVectorGetAllocatorConst(std.DateVectorBase* _This) => DateVectorPairGetFirstConst((std.DateVectorPair*)_This);

   internal static uint DateVectorCapacity(std.DateVector* _This)
   {
      // Date capacity: the byte gap from first to end divided by 4. Empty null slots give 0.
      return (uint)(*(int*)DateVectorMyEndConst((std.DateVectorBase*)_This) - *(int*)DateVectorMyFirstConst((std.DateVectorBase*)_This) >> 2);
   }

   /// <summary>
   /// Frees _Count date slots at 4 bytes each through DeallocateElements.
   /// </summary>
   internal static void DateAllocatorDeallocate(std.DateAllocator* _This, libts.service.ios.framework.ContactDateData** _Ptr, uint _Count) => DeallocateElements((void*)_Ptr, _Count, 4u);

   /// <summary>
   /// Const view of the URL data block, also at the pair's own address.
   /// </summary>
   internal static std.UrlVectorValue* UrlVectorPairGetSecondConst(std.UrlVectorPair* _This) => (std.UrlVectorValue*)_This;

   internal static uint UrlAllocatorWrapperMaxSize(std.UrlAllocatorWrapper* _This, std._Nil _Secure_on)
   {
      // Ignores the std._Nil argument and returns UrlAllocatorMaxSize.
      return UrlAllocatorMaxSize((std.UrlAllocator*)_This);
   }

   internal static libts.service.ios.framework.ContactUrlData** UrlAllocatorWrapperAllocate(std.UrlAllocatorWrapper* _This, uint _Count)
   {
      // Forwards _Count unchanged to UrlAllocatorAllocate and returns its block as is.
      return UrlAllocatorAllocate((std.UrlAllocator*)_This, _Count);
   }
}
