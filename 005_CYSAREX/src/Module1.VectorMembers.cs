/*
 * Reads single entries out of the typed lists held inside a CContact, and supplies the
 * growable-list helpers behind those lists for related names, instant-messaging accounts, dates,
 * web addresses, emails, phone numbers, addresses and groups, plus iterator and move helpers for
 * lists of text pointers. Each list is handled through three slot pointers reached by MyFirst,
 * MyLast and MyEnd: used slots run from first up to last, and last equal to end means there is no
 * spare room. Size divides the byte span between first and last by 4, Subscript steps from first
 * without any check, and PushBack grows through Reserve before writing at last and then moves last
 * on by 4. Iterators are built by Begin and End into storage the caller passes in, and step
 * through the const-iterator helpers. A list is set up in place by Construct and released through
 * Tidy by Destruct.
 */
using System.Runtime.InteropServices;
using libts.service.ios.framework;
using CYSAREX.Foundation.Struct;
using std;

internal partial class Module1
{
	/// <summary>
	/// Returns the web address entry at index from the list held 116 bytes into s, or null when
	/// index is outside 0 to size-1. For a list of 3 entries, index 2 gives the third entry and
	/// index 3 gives null.
	/// </summary>
	internal unsafe static ContactUrlData* CContactGetUrl(CContact* s, int index)
	{
		// found stays null unless the range test passes, so a bad index yields null. A slot that
		// itself holds null also comes back as null, and the caller cannot tell the two cases
		// apart.
		ContactUrlData* found=null;
		// index >= 0 is tested before the uint cast, so a negative index is turned away here. This
		// check matters because UrlVectorSubscript does no bounds checking of its own.
		if ((index >= 0) && (uint)index < UrlVectorSize((UrlVector*)((byte*)s + 116)))
		{
			// UrlVectorSubscript returns the slot's address. The leading * reads the stored entry
			// pointer out of that slot, so the caller gets the entry rather than a pointer into
			// list storage that later growth could move.
			found = *UrlVectorSubscript((UrlVector*)((byte*)s + 116), (uint)index);
		}
		return found;
	}
	
	/// <summary>
	/// Works like CContactGetUrl, for dates. The list sits at offset 128 and an out-of-range index gives null.
	/// </summary>
	internal unsafe static ContactDateData* CContactGetDate(CContact* s, int index)
	{
		ContactDateData* found=null;
		// Same two-part range test as CContactGetUrl. The index must be non-negative and below
		// DateVectorSize, which counts 4-byte slots between the list's first and last pointers.
		if ((index >= 0) && (uint)index < DateVectorSize((DateVector*)((byte*)s + 128)))
		{
			// Reads the entry pointer out of the slot. The returned pointer refers to the same
			// entry that the contact's list holds.
			found = *DateVectorSubscript((DateVector*)((byte*)s + 128), (uint)index);
		}
		return found;
	}
	
	/// <summary>
	/// Works like CContactGetUrl, for instant-messaging accounts. The list sits at offset 140 and an
	/// out-of-range index gives null.
	/// </summary>
	internal unsafe static ContactIMData* CContactGetIM(CContact* s, int index)
	{
		ContactIMData* found=null;
		// Size is worked out afresh on every call from the list's first and last pointers, so an
		// entry appended since an earlier call can be reached at once.
		if ((index >= 0) && (uint)index < IMVectorSize((IMVector*)((byte*)s + 140)))
		{
			// This line is reached only for 0 <= index < size, which is the precondition
			// IMVectorSubscript relies on.
			found = *IMVectorSubscript((IMVector*)((byte*)s + 140), (uint)index);
		}
		return found;
	}
	
	/// <summary>
	/// Works like CContactGetUrl, for related names. The list sits at offset 152 and an out-of-range index
	/// gives null.
	/// </summary>
	internal unsafe static ContactRelatedNameData* CContactGetRelatedName(CContact* s, int index)
	{
		ContactRelatedNameData* found=null;
		// With an empty list the size is 0, so every index fails this test and the method returns
		// null.
		if ((index >= 0) && (uint)index < RelatedNameVectorSize((RelatedNameVector*)((byte*)s + 152)))
		{
			// Reads the stored ContactRelatedNameData pointer from the slot at index. The slot
			// address itself is not handed out.
			found = *RelatedNameVectorSubscript((RelatedNameVector*)((byte*)s + 152), (uint)index);
		}
		return found;
	}
		  
	internal unsafe static void cvs(CContact* s)
	{
	}
	
	/// <summary>
	/// When marshalled, the bool result crosses as a single byte, 1 for true and 0 for false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RelatedNameConstIteratorNotEquals(RelatedNameConstIterator* s, RelatedNameConstIterator* _Right)
	{
		// Inequality is only ever the negation of RelatedNameConstIteratorEquals, so the two can never disagree.
		return !RelatedNameConstIteratorEquals(s, _Right);
	}
	
	/// <summary>
	/// Advances the iterator in place by passing it to the const-iterator increment, which relies
	/// on the mutable and const iterators sharing one layout. Returning s lets the caller use the
	/// moved iterator in the same expression, as with a prefix increment.
	/// </summary>
	internal unsafe static RelatedNameIterator* RelatedNameIteratorIncrement(RelatedNameIterator* s)
	{
		RelatedNameConstIteratorIncrement((RelatedNameConstIterator*)s);
		return s;
	}
	
	/// <summary>
	/// Yields the address of the current slot, not the entry. The caller can read the stored
	/// ContactRelatedNameData pointer or overwrite it in place. Stop before the position given by
	/// RelatedNameVectorEnd, which is one past the last used slot.
	/// </summary>
	internal unsafe static ContactRelatedNameData** RelatedNameIteratorDereference(RelatedNameIterator* s)
	{
		return RelatedNameConstIteratorDereference((RelatedNameConstIterator*)s);
	}
	
	/// <summary>
	/// The allocator is moved before any slot pointer changes hands. RelatedNameVectorSwapAll then
	/// runs on the two bases before the three slot pointers are taken, first, then last, then end.
	/// </summary>
	internal unsafe static void RelatedNameVectorMoveFrom(RelatedNameVector* s, RelatedNameVector* _Right)
	{
		// Moving a list into itself does nothing. Without this guard, the slot pointers would be
		// taken from the same list they are being written into.
		if (s != _Right)
		{
			RelatedNameAllocatorWrapperMove(RelatedNameVectorGetAllocator((RelatedNameVectorBase*)s), RelatedNameVectorGetAllocator((RelatedNameVectorBase*)_Right));
			RelatedNameVectorSwapAll((RelatedNameVectorBase*)s, (RelatedNameVectorBase*)_Right);
			// All three pointers are taken together. First, last and end describe one storage
			// block, and Size, PushBack and Subscript all assume the three belong to the same
			// block.
			RelatedNameTakeSlot(RelatedNameVectorMyFirst((RelatedNameVectorBase*)s), RelatedNameVectorMyFirst((RelatedNameVectorBase*)_Right));
			RelatedNameTakeSlot(RelatedNameVectorMyLast((RelatedNameVectorBase*)s), RelatedNameVectorMyLast((RelatedNameVectorBase*)_Right));
			RelatedNameTakeSlot(RelatedNameVectorMyEnd((RelatedNameVectorBase*)s), RelatedNameVectorMyEnd((RelatedNameVectorBase*)_Right));
		}
	}
	
	/// <summary>
	/// Appends _Val. RelatedNameVectorMyFirst holds the first slot, RelatedNameVectorMyLast the slot one past the last used one, and RelatedNameVectorMyEnd the
	/// slot one past the storage. So RelatedNameVectorMyLast == RelatedNameVectorMyEnd means the list is full.
	/// </summary>
	internal unsafe static void RelatedNameVectorPushBack(RelatedNameVector* s, ContactRelatedNameData** _Val)
	{
		// num is assigned only on the inside path, where it holds _Val's position as a count of
		// slots from the first slot.
		uint num;
		// When RelatedNameVectorInside holds for _Val, its place is kept as a slot offset rather than a raw pointer.
		// RelatedNameVectorReserve may move the storage, and the pointer could then be stale.
		if (RelatedNameVectorInside(s, RelatedNameAddressOf(_Val)))
		{
			// The byte distance from the first slot, shifted right by 2, gives a slot index. If
			// _Val sits 12 bytes past *MyFirst, num is 12 >> 2 = 3, and the source is found again
			// at *MyFirst + 3.
			num = (uint)(((long)RelatedNameAddressOf(_Val) - (long)RelatedNameUnfancy(*RelatedNameVectorMyFirst((RelatedNameVectorBase*)s))) >> 2);
			// Last equal to end means every slot up to the end of storage is in use, so there is
			// no room to build the new entry without growing first.
			if (*RelatedNameVectorMyLast((RelatedNameVectorBase*)s) == *RelatedNameVectorMyEnd((RelatedNameVectorBase*)s))
			{
				// Asks for room for one more entry. After this call the three slot pointers may
				// point into different storage, which is why every later step reads them again
				// instead of reusing earlier values.
				RelatedNameVectorReserve(s, 1u);
			}
			// Passes the empty range from last to last, the spot about to receive the new entry,
			// before anything is written there.
			RelatedNameVectorOrphanRange(s, *RelatedNameVectorMyLast((RelatedNameVectorBase*)s), *RelatedNameVectorMyLast((RelatedNameVectorBase*)s));
			// The source is rebuilt as *RelatedNameVectorMyFirst + num after any growth. The end only advances by 4
			// once the new slot is written, so the count never includes an unwritten slot.
			RelatedNameAllocatorWrapperConstructFromElement(RelatedNameVectorGetAllocator((RelatedNameVectorBase*)s), RelatedNameUnfancy(*RelatedNameVectorMyLast((RelatedNameVectorBase*)s)), *RelatedNameVectorMyFirst((RelatedNameVectorBase*)s) + num);
			*(int*)RelatedNameVectorMyLast((RelatedNameVectorBase*)s) += 4;
		}
		else
		{
			// _Val lies outside the list's storage, so growing the list cannot move it, and _Val
			// is used directly with no offset.
			if (*RelatedNameVectorMyLast((RelatedNameVectorBase*)s) == *RelatedNameVectorMyEnd((RelatedNameVectorBase*)s))
			{
				RelatedNameVectorReserve(s, 1u);
			}
			RelatedNameVectorOrphanRange(s, *RelatedNameVectorMyLast((RelatedNameVectorBase*)s), *RelatedNameVectorMyLast((RelatedNameVectorBase*)s));
			// RelatedNameUnfancy turns the stored last pointer into a plain address for the
			// construct call. The new entry goes into the slot that MyLast pointed at before it
			// moves.
			RelatedNameAllocatorWrapperConstructFromValue(RelatedNameVectorGetAllocator((RelatedNameVectorBase*)s), RelatedNameUnfancy(*RelatedNameVectorMyLast((RelatedNameVectorBase*)s)), _Val);
			*(int*)RelatedNameVectorMyLast((RelatedNameVectorBase*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below RelatedNameVectorSize(s), as CContactGetRelatedName ensures. The step is in whole
	/// slots: _Pos 2 lands 8 bytes past the first slot.
	/// </summary>
	internal unsafe static ContactRelatedNameData** RelatedNameVectorSubscript(RelatedNameVector* s, uint _Pos)
	{
		return *RelatedNameVectorMyFirst((RelatedNameVectorBase*)s) + _Pos;
	}
	
	/// <summary>
	/// Counts used slots from the byte span between the const first and last pointers, both read as
	/// 32-bit ints. With first at 1000 and last at 1012, the span is 12 and the size is 12 &gt;&gt;
	/// 2 = 3. An empty list, where first equals last, gives 0.
	/// </summary>
	internal unsafe static uint RelatedNameVectorSize(RelatedNameVector* s)
	{
		return checked((uint)((long)((ulong)(*(int*)RelatedNameVectorMyLastConst((RelatedNameVectorBase*)s) - *(int*)RelatedNameVectorMyFirstConst((RelatedNameVectorBase*)s))) >> 2));
	}
	
	/// <summary>
	/// Starts t at the one-past-last slot. RelatedNameVectorBegin starts it at the first slot, so on an empty list
	/// both give the same position.
	/// </summary>
	internal unsafe static RelatedNameIterator* RelatedNameVectorEnd(RelatedNameVector* s, RelatedNameIterator* t)
	{
		// The iterator is built in storage the caller supplies at t, together with the container
		// pointer from RelatedNameVectorGetData. Nothing is allocated here, and returning t lets
		// the call be nested in another expression.
		RelatedNameIteratorConstruct(t, *RelatedNameVectorMyLast((RelatedNameVectorBase*)s), (_Container_base0*)RelatedNameVectorGetData((RelatedNameVectorBase*)s));
		return t;
	}
	
	/// <summary>
	/// Builds t at the first slot. Advancing from here until the iterator equals the one from
	/// RelatedNameVectorEnd visits Size entries, and none on an empty list.
	/// </summary>
	internal unsafe static RelatedNameIterator* RelatedNameVectorBegin(RelatedNameVector* s, RelatedNameIterator* t)
	{
		RelatedNameIteratorConstruct(t, *RelatedNameVectorMyFirst((RelatedNameVectorBase*)s), (_Container_base0*)RelatedNameVectorGetData((RelatedNameVectorBase*)s));
		return t;
	}
	
	/// <summary>
	/// Release goes wholly through RelatedNameVectorTidy, with no other step here.
	/// </summary>
	internal unsafe static void RelatedNameVectorDestruct(RelatedNameVector* s)
	{
		RelatedNameVectorTidy(s);
	}
	
	/// <summary>
	/// Initialises the list in place over memory the caller owns, by running the base construction
	/// on s. Returning s lets the result be used at once.
	/// </summary>
	internal unsafe static RelatedNameVector* RelatedNameVectorConstruct(RelatedNameVector* s)
	{
		RelatedNameVectorBaseConstruct((RelatedNameVectorBase*)s);
		return s;
	}
	
	/// <summary>
	/// Returns true while s and _Right differ as judged by IMConstIteratorEquals. With s from
	/// IMVectorBegin and _Right from IMVectorEnd of an empty list, it is false straight away.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IMConstIteratorNotEquals(IMConstIterator* s, IMConstIterator* _Right)
	{
		return !IMConstIteratorEquals(s, _Right);
	}
	
	/// <summary>
	/// Advances in place through the const helper. The value returned is s itself, so further steps
	/// act on the same iterator.
	/// </summary>
	internal unsafe static IMIterator* IMIteratorIncrement(IMIterator* s)
	{
		IMConstIteratorIncrement((IMConstIterator*)s);
		return s;
	}
	
	/// <summary>
	/// Gives the slot address at the current position as a ContactIMData**, so writing through it
	/// replaces the stored entry pointer.
	/// </summary>
	internal unsafe static ContactIMData** IMIteratorDereference(IMIterator* s)
	{
		return IMConstIteratorDereference((IMConstIterator*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as RelatedNameVectorMoveFrom, for instant-messaging lists.
	/// </summary>
	internal unsafe static void IMVectorMoveFrom(IMVector* s, IMVector* _Right)
	{
		if (s != _Right)
		{
			IMAllocatorWrapperMove(IMVectorGetAllocator((IMVectorBase*)s), IMVectorGetAllocator((IMVectorBase*)_Right));
			IMVectorSwapAll((IMVectorBase*)s, (IMVectorBase*)_Right);
			IMTakeSlot(IMVectorMyFirst((IMVectorBase*)s), IMVectorMyFirst((IMVectorBase*)_Right));
			IMTakeSlot(IMVectorMyLast((IMVectorBase*)s), IMVectorMyLast((IMVectorBase*)_Right));
			IMTakeSlot(IMVectorMyEnd((IMVectorBase*)s), IMVectorMyEnd((IMVectorBase*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as RelatedNameVectorPushBack. The offset num survives growth by IMVectorReserve.
	/// </summary>
	internal unsafe static void IMVectorPushBack(IMVector* s, ContactIMData** _Val)
	{
		// num holds _Val's slot offset only when IMVectorInside reports _Val within the list. The
		// outside path does not use it.
		uint num;
		if (IMVectorInside(s, IMAddressOf(_Val)))
		{
			// The shift by 2 turns the byte distance into slots. The first entry is 0 bytes away,
			// giving num 0, and the second is 4 bytes away, giving num 1.
			num = (uint)(((long)IMAddressOf(_Val) - (long)IMUnfancy(*IMVectorMyFirst((IMVectorBase*)s))) >> 2);
			if (*IMVectorMyLast((IMVectorBase*)s) == *IMVectorMyEnd((IMVectorBase*)s))
			{
				// Runs only when last has reached end. After it, the slot pointers below are read
				// again.
				IMVectorReserve(s, 1u);
			}
			IMVectorOrphanRange(s, *IMVectorMyLast((IMVectorBase*)s), *IMVectorMyLast((IMVectorBase*)s));
			// ConstructFromElement builds from an entry inside the list, located as first plus
			// num. It writes into the slot at the current last pointer.
			IMAllocatorWrapperConstructFromElement(IMVectorGetAllocator((IMVectorBase*)s), IMUnfancy(*IMVectorMyLast((IMVectorBase*)s)), *IMVectorMyFirst((IMVectorBase*)s) + num);
			*(int*)IMVectorMyLast((IMVectorBase*)s) += 4;
		}
		else
		{
			if (*IMVectorMyLast((IMVectorBase*)s) == *IMVectorMyEnd((IMVectorBase*)s))
			{
				IMVectorReserve(s, 1u);
			}
			IMVectorOrphanRange(s, *IMVectorMyLast((IMVectorBase*)s), *IMVectorMyLast((IMVectorBase*)s));
			// On this path _Val is handed straight to ConstructFromValue, since IMVectorReserve
			// cannot relocate it.
			IMAllocatorWrapperConstructFromValue(IMVectorGetAllocator((IMVectorBase*)s), IMUnfancy(*IMVectorMyLast((IMVectorBase*)s)), _Val);
			*(int*)IMVectorMyLast((IMVectorBase*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below IMVectorSize(s).
	/// </summary>
	internal unsafe static ContactIMData** IMVectorSubscript(IMVector* s, uint _Pos)
	{
		return *IMVectorMyFirst((IMVectorBase*)s) + _Pos;
	}
	
	/// <summary>
	/// Same count as RelatedNameVectorSize: byte span divided by 4, with OverflowException on a negative span.
	/// </summary>
	internal unsafe static uint IMVectorSize(IMVector* s)
	{
		// Five entries span 20 bytes, so 20 >> 2 gives a size of 5.
		return checked((uint)((long)((ulong)(*(int*)IMVectorMyLastConst((IMVectorBase*)s) - *(int*)IMVectorMyFirstConst((IMVectorBase*)s))) >> 2));
	}
	
	internal unsafe static IMIterator* IMVectorEnd(IMVector* s, IMIterator* t)
	{
		// Positions t at MyLast, one past the final entry, so dereferencing it would not reach a
		// stored entry.
		IMIteratorConstruct(t, *IMVectorMyLast((IMVectorBase*)s), (_Container_base0*)IMVectorGetData((IMVectorBase*)s));
		return t;
	}
	
	internal unsafe static IMIterator* IMVectorBegin(IMVector* s, IMIterator* t)
	{
		// Positions t at the first slot. On an empty list this matches IMVectorEnd, so a loop
		// between them runs zero times.
		IMIteratorConstruct(t, *IMVectorMyFirst((IMVectorBase*)s), (_Container_base0*)IMVectorGetData((IMVectorBase*)s));
		return t;
	}
	
	internal unsafe static void IMVectorDestruct(IMVector* s)
	{
		// Release is left entirely to IMVectorTidy.
		IMVectorTidy(s);
	}
	
	internal unsafe static IMVector* IMVectorConstruct(IMVector* s)
	{
		// Sets up the list in place through the base construction and returns the same pointer.
		IMVectorBaseConstruct((IMVectorBase*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DateConstIteratorNotEquals(DateConstIterator* s, DateConstIterator* _Right)
	{
		// True exactly when DateConstIteratorEquals is false for the same pair of iterators.
		return !DateConstIteratorEquals(s, _Right);
	}
	
	internal unsafe static DateIterator* DateIteratorIncrement(DateIterator* s)
	{
		// Steps the date iterator in place through the const helper and returns it for chaining.
		DateConstIteratorIncrement((DateConstIterator*)s);
		return s;
	}
	
	internal unsafe static ContactDateData** DateIteratorDereference(DateIterator* s)
	{
		// Returns the slot address, so the stored ContactDateData pointer can be read or replaced
		// through it.
		return DateConstIteratorDereference((DateConstIterator*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as RelatedNameVectorMoveFrom, for date lists.
	/// </summary>
	internal unsafe static void DateVectorMoveFrom(DateVector* s, DateVector* _Right)
	{
		if (s != _Right)
		{
			DateAllocatorWrapperMove(DateVectorGetAllocator((DateVectorBase*)s), DateVectorGetAllocator((DateVectorBase*)_Right));
			DateVectorSwapAll((DateVectorBase*)s, (DateVectorBase*)_Right);
			DateTakeSlot(DateVectorMyFirst((DateVectorBase*)s), DateVectorMyFirst((DateVectorBase*)_Right));
			DateTakeSlot(DateVectorMyLast((DateVectorBase*)s), DateVectorMyLast((DateVectorBase*)_Right));
			DateTakeSlot(DateVectorMyEnd((DateVectorBase*)s), DateVectorMyEnd((DateVectorBase*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as RelatedNameVectorPushBack. The offset num survives growth by DateVectorReserve.
	/// </summary>
	internal unsafe static void DateVectorPushBack(DateVector* s, ContactDateData** _Val)
	{
		uint num;
		// Checks whether _Val lies inside the list's own storage, since only such a source could
		// be moved by DateVectorReserve.
		if (DateVectorInside(s, DateAddressOf(_Val)))
		{
			// If _Val is 8 bytes past the first slot, num is 8 >> 2 = 2, and the source is later
			// read at first plus 2.
			num = (uint)(((long)DateAddressOf(_Val) - (long)DateUnfancy(*DateVectorMyFirst((DateVectorBase*)s))) >> 2);
			if (*DateVectorMyLast((DateVectorBase*)s) == *DateVectorMyEnd((DateVectorBase*)s))
			{
				DateVectorReserve(s, 1u);
			}
			// Passes the empty range at the current last slot, before the new entry is written
			// there.
			DateVectorOrphanRange(s, *DateVectorMyLast((DateVectorBase*)s), *DateVectorMyLast((DateVectorBase*)s));
			DateAllocatorWrapperConstructFromElement(DateVectorGetAllocator((DateVectorBase*)s), DateUnfancy(*DateVectorMyLast((DateVectorBase*)s)), *DateVectorMyFirst((DateVectorBase*)s) + num);
			*(int*)DateVectorMyLast((DateVectorBase*)s) += 4;
		}
		else
		{
			// For a source outside the list, growth happens only when last equals end, and _Val is
			// used as given.
			if (*DateVectorMyLast((DateVectorBase*)s) == *DateVectorMyEnd((DateVectorBase*)s))
			{
				DateVectorReserve(s, 1u);
			}
			DateVectorOrphanRange(s, *DateVectorMyLast((DateVectorBase*)s), *DateVectorMyLast((DateVectorBase*)s));
			DateAllocatorWrapperConstructFromValue(DateVectorGetAllocator((DateVectorBase*)s), DateUnfancy(*DateVectorMyLast((DateVectorBase*)s)), _Val);
			*(int*)DateVectorMyLast((DateVectorBase*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below DateVectorSize(s).
	/// </summary>
	internal unsafe static ContactDateData** DateVectorSubscript(DateVector* s, uint _Pos)
	{
		return *DateVectorMyFirst((DateVectorBase*)s) + _Pos;
	}
	
	internal unsafe static uint DateVectorSize(DateVector* s)
	{
		// Three date entries span 12 bytes, giving a size of 3. A span that is not a multiple of 4
		// would have its remainder dropped by the shift.
		return checked((uint)((long)((ulong)(*(int*)DateVectorMyLastConst((DateVectorBase*)s) - *(int*)DateVectorMyFirstConst((DateVectorBase*)s))) >> 2));
	}
	
	internal unsafe static DateIterator* DateVectorEnd(DateVector* s, DateIterator* t)
	{
		// Builds t at one past the last used slot, with the container pointer from
		// DateVectorGetData.
		DateIteratorConstruct(t, *DateVectorMyLast((DateVectorBase*)s), (_Container_base0*)DateVectorGetData((DateVectorBase*)s));
		return t;
	}
	
	internal unsafe static DateIterator* DateVectorBegin(DateVector* s, DateIterator* t)
	{
		// Builds t at the first slot, with the same container pointer as DateVectorEnd, so the two
		// can be compared.
		DateIteratorConstruct(t, *DateVectorMyFirst((DateVectorBase*)s), (_Container_base0*)DateVectorGetData((DateVectorBase*)s));
		return t;
	}
	
	internal unsafe static void DateVectorDestruct(DateVector* s)
	{
		// Tear-down goes through DateVectorTidy only.
		DateVectorTidy(s);
	}
	
	internal unsafe static DateVector* DateVectorConstruct(DateVector* s)
	{
		// Constructs the base part in place and hands back s.
		DateVectorBaseConstruct((DateVectorBase*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool UrlConstIteratorNotEquals(UrlConstIterator* s, UrlConstIterator* _Right)
	{
		// True exactly when UrlConstIteratorEquals is false for the pair.
		return !UrlConstIteratorEquals(s, _Right);
	}
	
	internal unsafe static UrlIterator* UrlIteratorIncrement(UrlIterator* s)
	{
		// In-place step through the const helper. The returned pointer is s.
		UrlConstIteratorIncrement((UrlConstIterator*)s);
		return s;
	}
	
	internal unsafe static ContactUrlData** UrlIteratorDereference(UrlIterator* s)
	{
		// Yields the slot holding a ContactUrlData pointer, not a copy of it.
		return UrlConstIteratorDereference((UrlConstIterator*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as RelatedNameVectorMoveFrom, for web address lists.
	/// </summary>
	internal unsafe static void UrlVectorMoveFrom(UrlVector* s, UrlVector* _Right)
	{
		if (s != _Right)
		{
			UrlAllocatorWrapperMove(UrlVectorGetAllocator((UrlVectorBase*)s), UrlVectorGetAllocator((UrlVectorBase*)_Right));
			UrlVectorSwapAll((UrlVectorBase*)s, (UrlVectorBase*)_Right);
			UrlTakeSlot(UrlVectorMyFirst((UrlVectorBase*)s), UrlVectorMyFirst((UrlVectorBase*)_Right));
			UrlTakeSlot(UrlVectorMyLast((UrlVectorBase*)s), UrlVectorMyLast((UrlVectorBase*)_Right));
			UrlTakeSlot(UrlVectorMyEnd((UrlVectorBase*)s), UrlVectorMyEnd((UrlVectorBase*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as RelatedNameVectorPushBack. The offset num survives growth by UrlVectorReserve.
	/// </summary>
	internal unsafe static void UrlVectorPushBack(UrlVector* s, ContactUrlData** _Val)
	{
		uint num;
		// The inside test decides whether the source must be located again after UrlVectorReserve.
		if (UrlVectorInside(s, UrlAddressOf(_Val)))
		{
			// Offset in slots from the first slot: 4 bytes past first gives num 1.
			num = (uint)(((long)UrlAddressOf(_Val) - (long)UrlUnfancy(*UrlVectorMyFirst((UrlVectorBase*)s))) >> 2);
			if (*UrlVectorMyLast((UrlVectorBase*)s) == *UrlVectorMyEnd((UrlVectorBase*)s))
			{
				// Grows only when the list is full. Afterwards the slot pointers may refer to new
				// storage.
				UrlVectorReserve(s, 1u);
			}
			UrlVectorOrphanRange(s, *UrlVectorMyLast((UrlVectorBase*)s), *UrlVectorMyLast((UrlVectorBase*)s));
			UrlAllocatorWrapperConstructFromElement(UrlVectorGetAllocator((UrlVectorBase*)s), UrlUnfancy(*UrlVectorMyLast((UrlVectorBase*)s)), *UrlVectorMyFirst((UrlVectorBase*)s) + num);
			*(int*)UrlVectorMyLast((UrlVectorBase*)s) += 4;
		}
		else
		{
			if (*UrlVectorMyLast((UrlVectorBase*)s) == *UrlVectorMyEnd((UrlVectorBase*)s))
			{
				UrlVectorReserve(s, 1u);
			}
			UrlVectorOrphanRange(s, *UrlVectorMyLast((UrlVectorBase*)s), *UrlVectorMyLast((UrlVectorBase*)s));
			// ConstructFromValue builds the new entry from _Val at the old last slot, and MyLast
			// is moved on by 4 just after.
			UrlAllocatorWrapperConstructFromValue(UrlVectorGetAllocator((UrlVectorBase*)s), UrlUnfancy(*UrlVectorMyLast((UrlVectorBase*)s)), _Val);
			*(int*)UrlVectorMyLast((UrlVectorBase*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below UrlVectorSize(s).
	/// </summary>
	internal unsafe static ContactUrlData** UrlVectorSubscript(UrlVector* s, uint _Pos)
	{
		return *UrlVectorMyFirst((UrlVectorBase*)s) + _Pos;
	}
	
	internal unsafe static uint UrlVectorSize(UrlVector* s)
	{
		// Used by CContactGetUrl as the upper bound. Two entries give a span of 8 bytes and a size
		// of 2.
		return checked((uint)((long)((ulong)(*(int*)UrlVectorMyLastConst((UrlVectorBase*)s) - *(int*)UrlVectorMyFirstConst((UrlVectorBase*)s))) >> 2));
	}
	
	internal unsafe static UrlIterator* UrlVectorEnd(UrlVector* s, UrlIterator* t)
	{
		// Positions t at MyLast together with the container pointer.
		UrlIteratorConstruct(t, *UrlVectorMyLast((UrlVectorBase*)s), (_Container_base0*)UrlVectorGetData((UrlVectorBase*)s));
		return t;
	}
	
	internal unsafe static UrlIterator* UrlVectorBegin(UrlVector* s, UrlIterator* t)
	{
		// Positions t at MyFirst. On an empty list this equals UrlVectorEnd.
		UrlIteratorConstruct(t, *UrlVectorMyFirst((UrlVectorBase*)s), (_Container_base0*)UrlVectorGetData((UrlVectorBase*)s));
		return t;
	}
	
	internal unsafe static void UrlVectorDestruct(UrlVector* s)
	{
		// Releases the list through UrlVectorTidy.
		UrlVectorTidy(s);
	}
	
	internal unsafe static UrlVector* UrlVectorConstruct(UrlVector* s)
	{
		// In-place construction of the base, returning s.
		UrlVectorBaseConstruct((UrlVectorBase*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EmailConstIteratorNotEquals(EmailConstIterator* s, EmailConstIterator* _Right)
	{
		// Negates EmailConstIteratorEquals for the same pair.
		return !EmailConstIteratorEquals(s, _Right);
	}
	
	internal unsafe static EmailIterator* EmailIteratorIncrement(EmailIterator* s)
	{
		// Advances the email iterator in place and returns it.
		EmailConstIteratorIncrement((EmailConstIterator*)s);
		return s;
	}
	
	internal unsafe static ContactEmailData** EmailIteratorDereference(EmailIterator* s)
	{
		// Returns the address of the slot holding the ContactEmailData pointer.
		return EmailConstIteratorDereference((EmailConstIterator*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as RelatedNameVectorMoveFrom, for email lists.
	/// </summary>
	internal unsafe static void EmailVectorMoveFrom(EmailVector* s, EmailVector* _Right)
	{
		if (s != _Right)
		{
			EmailAllocatorWrapperMove(EmailVectorGetAllocator((EmailVectorBase*)s), EmailVectorGetAllocator((EmailVectorBase*)_Right));
			EmailVectorSwapAll((EmailVectorBase*)s, (EmailVectorBase*)_Right);
			EmailTakeSlot(EmailVectorMyFirst((EmailVectorBase*)s), EmailVectorMyFirst((EmailVectorBase*)_Right));
			EmailTakeSlot(EmailVectorMyLast((EmailVectorBase*)s), EmailVectorMyLast((EmailVectorBase*)_Right));
			EmailTakeSlot(EmailVectorMyEnd((EmailVectorBase*)s), EmailVectorMyEnd((EmailVectorBase*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as RelatedNameVectorPushBack. The offset num survives growth by EmailVectorReserve.
	/// </summary>
	internal unsafe static void EmailVectorPushBack(EmailVector* s, ContactEmailData** _Val)
	{
		uint num;
		// Only a source inside the list's storage needs the offset treatment below.
		if (EmailVectorInside(s, EmailAddressOf(_Val)))
		{
			// The byte distance shifted right by 2 gives the source's slot index.
			num = (uint)(((long)EmailAddressOf(_Val) - (long)EmailUnfancy(*EmailVectorMyFirst((EmailVectorBase*)s))) >> 2);
			if (*EmailVectorMyLast((EmailVectorBase*)s) == *EmailVectorMyEnd((EmailVectorBase*)s))
			{
				// Runs only when last equals end. The pointers are read again afterwards.
				EmailVectorReserve(s, 1u);
			}
			EmailVectorOrphanRange(s, *EmailVectorMyLast((EmailVectorBase*)s), *EmailVectorMyLast((EmailVectorBase*)s));
			EmailAllocatorWrapperConstructFromElement(EmailVectorGetAllocator((EmailVectorBase*)s), EmailUnfancy(*EmailVectorMyLast((EmailVectorBase*)s)), *EmailVectorMyFirst((EmailVectorBase*)s) + num);
			*(int*)EmailVectorMyLast((EmailVectorBase*)s) += 4;
		}
		else
		{
			if (*EmailVectorMyLast((EmailVectorBase*)s) == *EmailVectorMyEnd((EmailVectorBase*)s))
			{
				EmailVectorReserve(s, 1u);
			}
			EmailVectorOrphanRange(s, *EmailVectorMyLast((EmailVectorBase*)s), *EmailVectorMyLast((EmailVectorBase*)s));
			// Builds from _Val directly, because it lies outside the list.
			EmailAllocatorWrapperConstructFromValue(EmailVectorGetAllocator((EmailVectorBase*)s), EmailUnfancy(*EmailVectorMyLast((EmailVectorBase*)s)), _Val);
			*(int*)EmailVectorMyLast((EmailVectorBase*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below EmailVectorSize(s).
	/// </summary>
	internal unsafe static ContactEmailData** EmailVectorSubscript(EmailVector* s, uint _Pos)
	{
		return *EmailVectorMyFirst((EmailVectorBase*)s) + _Pos;
	}
	
	internal unsafe static uint EmailVectorSize(EmailVector* s)
	{
		// Size is the byte span over 4. First equal to last gives 0.
		return checked((uint)((long)((ulong)(*(int*)EmailVectorMyLastConst((EmailVectorBase*)s) - *(int*)EmailVectorMyFirstConst((EmailVectorBase*)s))) >> 2));
	}
	
	internal unsafe static EmailIterator* EmailVectorEnd(EmailVector* s, EmailIterator* t)
	{
		// t is placed one past the last used slot.
		EmailIteratorConstruct(t, *EmailVectorMyLast((EmailVectorBase*)s), (_Container_base0*)EmailVectorGetData((EmailVectorBase*)s));
		return t;
	}
	
	internal unsafe static EmailIterator* EmailVectorBegin(EmailVector* s, EmailIterator* t)
	{
		// t is placed at the first slot.
		EmailIteratorConstruct(t, *EmailVectorMyFirst((EmailVectorBase*)s), (_Container_base0*)EmailVectorGetData((EmailVectorBase*)s));
		return t;
	}
	
	internal unsafe static void EmailVectorDestruct(EmailVector* s)
	{
		// Releases through EmailVectorTidy.
		EmailVectorTidy(s);
	}
	
	internal unsafe static EmailVector* EmailVectorConstruct(EmailVector* s)
	{
		// Constructs in place and returns s.
		EmailVectorBaseConstruct((EmailVectorBase*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PhoneNumberConstIteratorNotEquals(PhoneNumberConstIterator* s, PhoneNumberConstIterator* _Right)
	{
		// Negation of PhoneNumberConstIteratorEquals.
		return !PhoneNumberConstIteratorEquals(s, _Right);
	}
	
	internal unsafe static PhoneNumberIterator* PhoneNumberIteratorIncrement(PhoneNumberIterator* s)
	{
		// In-place step, returning s.
		PhoneNumberConstIteratorIncrement((PhoneNumberConstIterator*)s);
		return s;
	}
	
	internal unsafe static ContactPhoneNumberData** PhoneNumberIteratorDereference(PhoneNumberIterator* s)
	{
		// Returns the slot address, through which the stored ContactPhoneNumberData pointer can be
		// replaced.
		return PhoneNumberConstIteratorDereference((PhoneNumberConstIterator*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as RelatedNameVectorMoveFrom, for phone number lists.
	/// </summary>
	internal unsafe static void PhoneNumberVectorMoveFrom(PhoneNumberVector* s, PhoneNumberVector* _Right)
	{
		if (s != _Right)
		{
			PhoneNumberAllocatorWrapperMove(PhoneNumberVectorGetAllocator((PhoneNumberVectorBase*)s), PhoneNumberVectorGetAllocator((PhoneNumberVectorBase*)_Right));
			PhoneNumberVectorSwapAll((PhoneNumberVectorBase*)s, (PhoneNumberVectorBase*)_Right);
			PhoneNumberTakeSlot(PhoneNumberVectorMyFirst((PhoneNumberVectorBase*)s), PhoneNumberVectorMyFirst((PhoneNumberVectorBase*)_Right));
			PhoneNumberTakeSlot(PhoneNumberVectorMyLast((PhoneNumberVectorBase*)s), PhoneNumberVectorMyLast((PhoneNumberVectorBase*)_Right));
			PhoneNumberTakeSlot(PhoneNumberVectorMyEnd((PhoneNumberVectorBase*)s), PhoneNumberVectorMyEnd((PhoneNumberVectorBase*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as RelatedNameVectorPushBack. The offset num survives growth by PhoneNumberVectorReserve.
	/// </summary>
	internal unsafe static void PhoneNumberVectorPushBack(PhoneNumberVector* s, ContactPhoneNumberData** _Val)
	{
		uint num;
		// The inside test guards against a source that growth could move.
		if (PhoneNumberVectorInside(s, PhoneNumberAddressOf(_Val)))
		{
			// 12 bytes past first gives num 3.
			num = (uint)(((long)PhoneNumberAddressOf(_Val) - (long)PhoneNumberUnfancy(*PhoneNumberVectorMyFirst((PhoneNumberVectorBase*)s))) >> 2);
			if (*PhoneNumberVectorMyLast((PhoneNumberVectorBase*)s) == *PhoneNumberVectorMyEnd((PhoneNumberVectorBase*)s))
			{
				// Grows by asking for one more entry, only when full.
				PhoneNumberVectorReserve(s, 1u);
			}
			PhoneNumberVectorOrphanRange(s, *PhoneNumberVectorMyLast((PhoneNumberVectorBase*)s), *PhoneNumberVectorMyLast((PhoneNumberVectorBase*)s));
			PhoneNumberAllocatorWrapperConstructFromElement(PhoneNumberVectorGetAllocator((PhoneNumberVectorBase*)s), PhoneNumberUnfancy(*PhoneNumberVectorMyLast((PhoneNumberVectorBase*)s)), *PhoneNumberVectorMyFirst((PhoneNumberVectorBase*)s) + num);
			*(int*)PhoneNumberVectorMyLast((PhoneNumberVectorBase*)s) += 4;
		}
		else
		{
			if (*PhoneNumberVectorMyLast((PhoneNumberVectorBase*)s) == *PhoneNumberVectorMyEnd((PhoneNumberVectorBase*)s))
			{
				PhoneNumberVectorReserve(s, 1u);
			}
			PhoneNumberVectorOrphanRange(s, *PhoneNumberVectorMyLast((PhoneNumberVectorBase*)s), *PhoneNumberVectorMyLast((PhoneNumberVectorBase*)s));
			// An outside source is used as passed in. MyLast then moves on by one 4-byte slot.
			PhoneNumberAllocatorWrapperConstructFromValue(PhoneNumberVectorGetAllocator((PhoneNumberVectorBase*)s), PhoneNumberUnfancy(*PhoneNumberVectorMyLast((PhoneNumberVectorBase*)s)), _Val);
			*(int*)PhoneNumberVectorMyLast((PhoneNumberVectorBase*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below PhoneNumberVectorSize(s).
	/// </summary>
	internal unsafe static ContactPhoneNumberData** PhoneNumberVectorSubscript(PhoneNumberVector* s, uint _Pos)
	{
		return *PhoneNumberVectorMyFirst((PhoneNumberVectorBase*)s) + _Pos;
	}
	
	internal unsafe static uint PhoneNumberVectorSize(PhoneNumberVector* s)
	{
		// Four entries span 16 bytes, so the size is 4.
		return checked((uint)((long)((ulong)(*(int*)PhoneNumberVectorMyLastConst((PhoneNumberVectorBase*)s) - *(int*)PhoneNumberVectorMyFirstConst((PhoneNumberVectorBase*)s))) >> 2));
	}
	
	internal unsafe static PhoneNumberIterator* PhoneNumberVectorEnd(PhoneNumberVector* s, PhoneNumberIterator* t)
	{
		// t is placed at the one-past-last slot.
		PhoneNumberIteratorConstruct(t, *PhoneNumberVectorMyLast((PhoneNumberVectorBase*)s), (_Container_base0*)PhoneNumberVectorGetData((PhoneNumberVectorBase*)s));
		return t;
	}
	
	internal unsafe static PhoneNumberIterator* PhoneNumberVectorBegin(PhoneNumberVector* s, PhoneNumberIterator* t)
	{
		// t is placed at the first slot.
		PhoneNumberIteratorConstruct(t, *PhoneNumberVectorMyFirst((PhoneNumberVectorBase*)s), (_Container_base0*)PhoneNumberVectorGetData((PhoneNumberVectorBase*)s));
		return t;
	}
	
	internal unsafe static void PhoneNumberVectorDestruct(PhoneNumberVector* s)
	{
		// Releases through PhoneNumberVectorTidy.
		PhoneNumberVectorTidy(s);
	}
	
	internal unsafe static PhoneNumberVector* PhoneNumberVectorConstruct(PhoneNumberVector* s)
	{
		// Base construction in place, returning s.
		PhoneNumberVectorBaseConstruct((PhoneNumberVectorBase*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AddressConstIteratorNotEquals(AddressConstIterator* s, AddressConstIterator* _Right)
	{
		// Negation of AddressConstIteratorEquals.
		return !AddressConstIteratorEquals(s, _Right);
	}
	
	internal unsafe static AddressIterator* AddressIteratorIncrement(AddressIterator* s)
	{
		// Advances in place and returns s.
		AddressConstIteratorIncrement((AddressConstIterator*)s);
		return s;
	}
	
	internal unsafe static ContactAddressData** AddressIteratorDereference(AddressIterator* s)
	{
		// Returns the address of the slot holding the ContactAddressData pointer.
		return AddressConstIteratorDereference((AddressConstIterator*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as RelatedNameVectorMoveFrom, for address lists.
	/// </summary>
	internal unsafe static void AddressVectorMoveFrom(AddressVector* s, AddressVector* _Right)
	{
		if (s != _Right)
		{
			AddressAllocatorWrapperMove(AddressVectorGetAllocator((AddressVectorBase*)s), AddressVectorGetAllocator((AddressVectorBase*)_Right));
			AddressVectorSwapAll((AddressVectorBase*)s, (AddressVectorBase*)_Right);
			AddressTakeSlot(AddressVectorMyFirst((AddressVectorBase*)s), AddressVectorMyFirst((AddressVectorBase*)_Right));
			AddressTakeSlot(AddressVectorMyLast((AddressVectorBase*)s), AddressVectorMyLast((AddressVectorBase*)_Right));
			AddressTakeSlot(AddressVectorMyEnd((AddressVectorBase*)s), AddressVectorMyEnd((AddressVectorBase*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as RelatedNameVectorPushBack. The offset num survives growth by AddressVectorReserve.
	/// </summary>
	internal unsafe static void AddressVectorPushBack(AddressVector* s, ContactAddressData** _Val)
	{
		uint num;
		// Decides whether _Val must be relocated after AddressVectorReserve.
		if (AddressVectorInside(s, AddressAddressOf(_Val)))
		{
			// The slot index of an inside source, taken from the byte distance divided by 4.
			num = (uint)(((long)AddressAddressOf(_Val) - (long)AddressUnfancy(*AddressVectorMyFirst((AddressVectorBase*)s))) >> 2);
			if (*AddressVectorMyLast((AddressVectorBase*)s) == *AddressVectorMyEnd((AddressVectorBase*)s))
			{
				AddressVectorReserve(s, 1u);
			}
			AddressVectorOrphanRange(s, *AddressVectorMyLast((AddressVectorBase*)s), *AddressVectorMyLast((AddressVectorBase*)s));
			// The source is read at first plus num, which holds even when the storage has moved.
			AddressAllocatorWrapperConstructFromElement(AddressVectorGetAllocator((AddressVectorBase*)s), AddressUnfancy(*AddressVectorMyLast((AddressVectorBase*)s)), *AddressVectorMyFirst((AddressVectorBase*)s) + num);
			*(int*)AddressVectorMyLast((AddressVectorBase*)s) += 4;
		}
		else
		{
			if (*AddressVectorMyLast((AddressVectorBase*)s) == *AddressVectorMyEnd((AddressVectorBase*)s))
			{
				AddressVectorReserve(s, 1u);
			}
			AddressVectorOrphanRange(s, *AddressVectorMyLast((AddressVectorBase*)s), *AddressVectorMyLast((AddressVectorBase*)s));
			// Builds from _Val directly at the old last slot.
			AddressAllocatorWrapperConstructFromValue(AddressVectorGetAllocator((AddressVectorBase*)s), AddressUnfancy(*AddressVectorMyLast((AddressVectorBase*)s)), _Val);
			*(int*)AddressVectorMyLast((AddressVectorBase*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below AddressVectorSize(s).
	/// </summary>
	internal unsafe static ContactAddressData** AddressVectorSubscript(AddressVector* s, uint _Pos)
	{
		return *AddressVectorMyFirst((AddressVectorBase*)s) + _Pos;
	}
	
	internal unsafe static uint AddressVectorSize(AddressVector* s)
	{
		// Size is the span over 4, with first equal to last giving 0.
		return checked((uint)((long)((ulong)(*(int*)AddressVectorMyLastConst((AddressVectorBase*)s) - *(int*)AddressVectorMyFirstConst((AddressVectorBase*)s))) >> 2));
	}
	
	internal unsafe static AddressIterator* AddressVectorEnd(AddressVector* s, AddressIterator* t)
	{
		AddressIteratorConstruct(t, *AddressVectorMyLast((AddressVectorBase*)s), (_Container_base0*)AddressVectorGetData((AddressVectorBase*)s));
		return t;
	}
	
	internal unsafe static AddressIterator* AddressVectorBegin(AddressVector* s, AddressIterator* t)
	{
		// Begin and End share the container pointer and differ only in position.
		AddressIteratorConstruct(t, *AddressVectorMyFirst((AddressVectorBase*)s), (_Container_base0*)AddressVectorGetData((AddressVectorBase*)s));
		return t;
	}
	
	internal unsafe static void AddressVectorDestruct(AddressVector* s)
	{
		// Releases through AddressVectorTidy.
		AddressVectorTidy(s);
	}
	
	internal unsafe static AddressVector* AddressVectorConstruct(AddressVector* s)
	{
		AddressVectorBaseConstruct((AddressVectorBase*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GroupConstIteratorNotEquals(GroupConstIterator* s, GroupConstIterator* _Right)
	{
		// Negation of GroupConstIteratorEquals.
		return !GroupConstIteratorEquals(s, _Right);
	}
	
	internal unsafe static GroupIterator* GroupIteratorIncrement(GroupIterator* s)
	{
		// Advances in place and returns s.
		GroupConstIteratorIncrement((GroupConstIterator*)s);
		return s;
	}
	
	internal unsafe static ContactGroupData** GroupIteratorDereference(GroupIterator* s)
	{
		// Returns the slot address for the ContactGroupData pointer.
		return GroupConstIteratorDereference((GroupConstIterator*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as RelatedNameVectorMoveFrom, for group lists.
	/// </summary>
	internal unsafe static void GroupVectorMoveFrom(GroupVector* s, GroupVector* _Right)
	{
		if (s != _Right)
		{
			GroupAllocatorWrapperMove(GroupVectorGetAllocator((GroupVectorBase*)s), GroupVectorGetAllocator((GroupVectorBase*)_Right));
			GroupVectorSwapAll((GroupVectorBase*)s, (GroupVectorBase*)_Right);
			GroupTakeSlot(GroupVectorMyFirst((GroupVectorBase*)s), GroupVectorMyFirst((GroupVectorBase*)_Right));
			GroupTakeSlot(GroupVectorMyLast((GroupVectorBase*)s), GroupVectorMyLast((GroupVectorBase*)_Right));
			GroupTakeSlot(GroupVectorMyEnd((GroupVectorBase*)s), GroupVectorMyEnd((GroupVectorBase*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as RelatedNameVectorPushBack. The offset num survives growth by GroupVectorReserve.
	/// </summary>
	internal unsafe static void GroupVectorPushBack(GroupVector* s, ContactGroupData** _Val)
	{
		uint num;
		// Only a source inside the list needs its position kept as an offset.
		if (GroupVectorInside(s, GroupAddressOf(_Val)))
		{
			// 0 bytes past first gives num 0, so an append that copies the first entry reads first
			// plus 0.
			num = (uint)(((long)GroupAddressOf(_Val) - (long)GroupUnfancy(*GroupVectorMyFirst((GroupVectorBase*)s))) >> 2);
			if (*GroupVectorMyLast((GroupVectorBase*)s) == *GroupVectorMyEnd((GroupVectorBase*)s))
			{
				// Grows only when full. The later steps read the slot pointers again.
				GroupVectorReserve(s, 1u);
			}
			GroupVectorOrphanRange(s, *GroupVectorMyLast((GroupVectorBase*)s), *GroupVectorMyLast((GroupVectorBase*)s));
			GroupAllocatorWrapperConstructFromElement(GroupVectorGetAllocator((GroupVectorBase*)s), GroupUnfancy(*GroupVectorMyLast((GroupVectorBase*)s)), *GroupVectorMyFirst((GroupVectorBase*)s) + num);
			*(int*)GroupVectorMyLast((GroupVectorBase*)s) += 4;
		}
		else
		{
			if (*GroupVectorMyLast((GroupVectorBase*)s) == *GroupVectorMyEnd((GroupVectorBase*)s))
			{
				GroupVectorReserve(s, 1u);
			}
			GroupVectorOrphanRange(s, *GroupVectorMyLast((GroupVectorBase*)s), *GroupVectorMyLast((GroupVectorBase*)s));
			// Builds from _Val directly at the old last slot.
			GroupAllocatorWrapperConstructFromValue(GroupVectorGetAllocator((GroupVectorBase*)s), GroupUnfancy(*GroupVectorMyLast((GroupVectorBase*)s)), _Val);
			*(int*)GroupVectorMyLast((GroupVectorBase*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below GroupVectorSize(s).
	/// </summary>
	internal unsafe static ContactGroupData** GroupVectorSubscript(GroupVector* s, uint _Pos)
	{
		return *GroupVectorMyFirst((GroupVectorBase*)s) + _Pos;
	}
	
	internal unsafe static uint GroupVectorSize(GroupVector* s)
	{
		// Two group entries span 8 bytes, giving a size of 2.
		return checked((uint)((long)((ulong)(*(int*)GroupVectorMyLastConst((GroupVectorBase*)s) - *(int*)GroupVectorMyFirstConst((GroupVectorBase*)s))) >> 2));
	}
	
	internal unsafe static GroupIterator* GroupVectorEnd(GroupVector* s, GroupIterator* t)
	{
		GroupIteratorConstruct(t, *GroupVectorMyLast((GroupVectorBase*)s), (_Container_base0*)GroupVectorGetData((GroupVectorBase*)s));
		return t;
	}
	
	internal unsafe static GroupIterator* GroupVectorBegin(GroupVector* s, GroupIterator* t)
	{
		// t is placed at the first slot. On an empty list this equals GroupVectorEnd.
		GroupIteratorConstruct(t, *GroupVectorMyFirst((GroupVectorBase*)s), (_Container_base0*)GroupVectorGetData((GroupVectorBase*)s));
		return t;
	}
	
	internal unsafe static void GroupVectorDestruct(GroupVector* s)
	{
		// Releases through GroupVectorTidy.
		GroupVectorTidy(s);
	}
	
	internal unsafe static GroupVector* GroupVectorConstruct(GroupVector* s)
	{
		GroupVectorBaseConstruct((GroupVectorBase*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CharPtrConstIteratorNotEquals(CharPtrConstIterator* s, CharPtrConstIterator* _Right)
	{
		// Negation of CharPtrConstIteratorEquals.
		return !CharPtrConstIteratorEquals(s, _Right);
	}
	
	internal unsafe static CharPtrIterator* CharPtrIteratorIncrement(CharPtrIterator* s)
	{
		// Advances the text-pointer iterator in place and returns it.
		CharPtrConstIteratorIncrement((CharPtrConstIterator*)s);
		return s;
	}
	
	internal unsafe static sbyte** CharPtrIteratorDereference(CharPtrIterator* s)
	{
		// Returns the address of a slot that holds an sbyte pointer, so the stored text pointer
		// can be read or replaced.
		return CharPtrConstIteratorDereference((CharPtrConstIterator*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as RelatedNameVectorMoveFrom, for lists of text pointers.
	/// </summary>
	internal unsafe static void CharPtrVectorMoveFrom(CharPtrVector* s, CharPtrVector* _Right)
	{
		if (s != _Right)
		{
			// As in the other moves, the allocator goes first, then CharPtrVectorSwapAll, then
			// first, last and end are taken in that order.
			CharPtrAllocatorWrapperMove(CharPtrVectorGetAllocator((CharPtrVectorBase*)s), CharPtrVectorGetAllocator((CharPtrVectorBase*)_Right));
			CharPtrVectorSwapAll((CharPtrVectorBase*)s, (CharPtrVectorBase*)_Right);
			CharPtrTakeSlot(CharPtrVectorMyFirst((CharPtrVectorBase*)s), CharPtrVectorMyFirst((CharPtrVectorBase*)_Right));
			CharPtrTakeSlot(CharPtrVectorMyLast((CharPtrVectorBase*)s), CharPtrVectorMyLast((CharPtrVectorBase*)_Right));
			CharPtrTakeSlot(CharPtrVectorMyEnd((CharPtrVectorBase*)s), CharPtrVectorMyEnd((CharPtrVectorBase*)_Right));
		}
	}
}
