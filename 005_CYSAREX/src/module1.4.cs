using System.Runtime.InteropServices;


unsafe partial class Module1
{
   internal static std.AddressVectorBase* ddt(std.AddressVectorBase* _This)
   {
      // Only the type of the tag picks the dnz overload; its default value carries no data.
      dnz((std.AddressVectorPair*)_This, default(std._Zero_then_variadic_args_t));
      return _This;
   }

   /// <summary>
   /// Empty body: nothing in [_First, _Last) is touched, and null or equal bounds need no special
   /// case.
   /// </summary>
   internal static void ddu(std.AddressVector* _This, libts.service.ios.framework.ContactAddressData** _First, libts.service.ios.framework.ContactAddressData** _Last) { }

   internal static void ddv(std.AddressVector* _Myvec)
   {
      // A null first slot means the list owns no storage. Then the method does nothing, so an
      // empty list is left as is. A second call after a release is also harmless, because all
      // three slots are nulled below.
      if (*edo((std.AddressVectorBase*)_Myvec) != null)
      {
        // The order matters. dib runs on the container base first, then dif gets first..last while
        // that storage is still allocated, and only after that is the block handed back.
        dib((std.AddressVectorBase*)_Myvec);
        dif(_Myvec, *edo((std.AddressVectorBase*)_Myvec), *edn((std.AddressVectorBase*)_Myvec));
        // The count is end of storage minus first, not the live size, so the release covers the
        // whole capacity. Each slot is 4 bytes, so this difference is already an element count.
        dia(ddr((std.AddressVectorBase*)_Myvec), *edo((std.AddressVectorBase*)_Myvec), (uint)(*ddn((std.AddressVectorBase*)_Myvec) - *edo((std.AddressVectorBase*)_Myvec)));
        *edo((std.AddressVectorBase*)_Myvec) = null;
        *edn((std.AddressVectorBase*)_Myvec) = null;
        *ddn((std.AddressVectorBase*)_Myvec) = null;
      }
   }

   /// <summary>
   /// Makes sure at least _Count more entries fit. It either leaves the list as is or reallocates
   /// once to the size that die picks.
   /// </summary>
   internal static void ddw(std.AddressVector* _Newvec, uint _Count)
   {
      // Nothing happens when dih already reports at least _Count, so a request that fits never
      // reallocates.
      if (dih(_Newvec) < _Count)
      {
        // Growth is checked first. Getting past this test means cyw + _Count is at most dig, so
        // the sum on the next line cannot wrap as a uint. dic runs only when the request would
        // pass dig.
        if (dig(_Newvec) - cyw(_Newvec) < _Count)
          dic(_Newvec);
        did(_Newvec, die(_Newvec, cyw(_Newvec) + _Count));
      }
   }

   /// <summary>
   /// A half-open range check: the lower bound is inclusive and the upper bound exclusive. A
   /// pointer equal to the upper bound gives false.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ddx(std.AddressVector* _Newvec, libts.service.ios.framework.ContactAddressData** _Ptr) => (nuint)_Ptr < (nuint)dne(*ddo((std.AddressVectorBase*)_Newvec)) && (nuint)dne(*ddp((std.AddressVectorBase*)_Newvec)) <= (nuint)_Ptr;

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ddy(std.GroupConstIterator* _Left, std.GroupConstIterator* _Right)
   {
      // dik has an empty body, so the result depends only on the two stored pointers, not on which
      // container each iterator came from.
      dik(_Left, _Right);

      return *(libts.service.ios.framework.ContactGroupData***)_Left == *(libts.service.ios.framework.ContactGroupData***)_Right;
   }

   /// <summary>
   /// Pre-increment: moves the stored pointer one element forward (4 bytes) and returns the same
   /// iterator, not a copy.
   /// </summary>
   internal static std.GroupConstIterator* ddz(std.GroupConstIterator* _This)
   {
      (*(libts.service.ios.framework.ContactGroupData***)_This)++;

      return _This;
   }

   internal static libts.service.ios.framework.ContactGroupData** dea(std.GroupConstIterator* _Left) => *(libts.service.ios.framework.ContactGroupData***)_Left;

   /// <summary>
   /// Builds the iterator in place in _Tempvector through dil and returns that same pointer.
   /// </summary>
   internal static std.GroupIterator* deb(std.GroupIterator* _Tempvector,
       libts.service.ios.framework.ContactGroupData** _Parg,
       std._Container_base0* _Pvector)
   {
      dil((std.GroupConstIterator*)_Tempvector, _Parg, _Pvector);
      return _Tempvector;
   }

   /// <summary>
   /// dek shows the layout. Offset 0 holds the first element, +4 is one past the last live element,
   /// and +8 is one past the end of storage. Each slot is a 4-byte pointer.
   /// </summary>
   internal static libts.service.ios.framework.ContactGroupData*** dec(std.GroupVectorBase* _Myvec)
   {
      return (libts.service.ios.framework.ContactGroupData***)((nint)def(_Myvec) + 8);
   }

   internal static libts.service.ios.framework.ContactGroupData*** ded(std.GroupVectorBase* _Myvec) => (libts.service.ios.framework.ContactGroupData***)((nint)edu(_Myvec) + 4);

   internal static libts.service.ios.framework.ContactGroupData*** eds(std.GroupVectorBase* _Myvec) => (libts.service.ios.framework.ContactGroupData***)((nint)def(_Myvec) + 4);

   internal static libts.service.ios.framework.ContactGroupData*** dee(std.GroupVectorBase* _Myvec) => (libts.service.ios.framework.ContactGroupData***)edu(_Myvec);

   internal static libts.service.ios.framework.ContactGroupData*** edt(std.GroupVectorBase* _Myvec) => (libts.service.ios.framework.ContactGroupData***)def(_Myvec);

   /// <summary>
   /// def and edu both give an GroupVectorValue* for the same list, through different casts. The offsets +4 and
   /// +8 are added to whichever one the accessor uses.
   /// </summary>
   internal static std.GroupVectorValue* def(std.GroupVectorBase* _Myvec)
   {
      return dii((std.GroupVectorPair*)_Myvec);
   }

   internal static std.GroupAllocatorWrapper* deg(std.GroupVectorBase* _Myvec) => dij((std.GroupVectorPair*)_Myvec);

   internal static void deh(std.GroupVectorBase* _This, std.GroupVectorBase* _Right) => ContainerBaseSwapAll((std._Container_base0*)def(_This), (std._Container_base0*)def(_Right));

   internal static std.GroupVectorBase* dei(std.GroupVectorBase* _This)
   {
      doa((std.GroupVectorPair*)_This, default(std._Zero_then_variadic_args_t));
      return _This;
   }

   /// <summary>
   /// Empty body, like ddu: the range is not read or changed.
   /// </summary>
   internal static void dej(std.GroupVector* _Val, libts.service.ios.framework.ContactGroupData** _First, libts.service.ios.framework.ContactGroupData** _Last) { }

   internal static void dek(std.GroupVector* _Myvec)
   {
      // Same steps and order as ddv: din, then dir over the live range, then dim with the full
      // capacity, then null all three slots.
      if (*edt((std.GroupVectorBase*)_Myvec) != null)
      {
        din((std.GroupVectorBase*)_Myvec);
        dir(_Myvec, *edt((std.GroupVectorBase*)_Myvec), *eds((std.GroupVectorBase*)_Myvec));
        dim(deg((std.GroupVectorBase*)_Myvec), *edt((std.GroupVectorBase*)_Myvec), (uint)(*dec((std.GroupVectorBase*)_Myvec) - *edt((std.GroupVectorBase*)_Myvec)));
        *edt((std.GroupVectorBase*)_Myvec) = null;
        *eds((std.GroupVectorBase*)_Myvec) = null;
        *dec((std.GroupVectorBase*)_Myvec) = null;
      }
   }

   /// <summary>
   /// Same rule as ddw for the group list: check the room, reject a request that would pass dis,
   /// then reallocate once through diq.
   /// </summary>
   internal static void del(std.GroupVector* _Newvec, uint _Count)
   {
      if (dit(_Newvec) < _Count)
      {
        if (dis(_Newvec) - czh(_Newvec) < _Count)
          dio(_Newvec);

        dip(_Newvec, diq(_Newvec, czh(_Newvec) + _Count));
      }
   }

   /// <summary>
   /// True only when _Ptr lies inside [first, last) of the list. Offset 0 counts as inside, offset
   /// +4 does not, so a pointer into unused capacity past the live elements gives false.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool dem(std.GroupVector* _Newvec, libts.service.ios.framework.ContactGroupData** _Ptr) => (nuint)_Ptr < (nuint)dnk(*ded((std.GroupVectorBase*)_Newvec)) && (nuint)dnk(*dee((std.GroupVectorBase*)_Newvec)) <= (nuint)_Ptr;

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool den(std.CharPtrConstIterator* _Left, std.CharPtrConstIterator* _Right)
   {
      // diw has an empty body, so equality reduces to comparing the stored sbyte** values.
      diw(_Left, _Right);
      return *(sbyte***)_Left == *(sbyte***)_Right;
   }

   /// <summary>
   /// Pre-increment over sbyte* entries: one step is 4 bytes.
   /// </summary>
   internal static std.CharPtrConstIterator* deo(std.CharPtrConstIterator* _This)
   {
      (*(sbyte***)_This)++;
      return _This;
   }

   internal static sbyte** dep(std.CharPtrConstIterator* _Left) => *(sbyte***)_Left;

   internal static std.CharPtrIterator* deq(std.CharPtrIterator* _Tempvector, sbyte** _Parg, std._Container_base0* _Pvector)
   {
      dix((std.CharPtrConstIterator*)_Tempvector, _Parg, _Pvector);
      return _Tempvector;
   }

   /// <summary>
   /// Offset +8 is one past the end of storage, as dez shows when it passes (der - edy) as the
   /// count to free.
   /// </summary>
   internal static sbyte*** der(std.CharPtrVectorBase* _Myvec) => (sbyte***)((nint)deu(_Myvec) + 8);

   internal static sbyte*** des(std.CharPtrVectorBase* _Myvec) => (sbyte***)((nint)edz(_Myvec) + 4);

   internal static sbyte*** edx(std.CharPtrVectorBase* _Myvec) => (sbyte***)((nint)deu(_Myvec) + 4);

   internal static sbyte*** det(std.CharPtrVectorBase* _Myvec) => (sbyte***)edz(_Myvec);

   /// <summary>
   /// Offset 0: the first element. dez tests it for null to decide whether there is anything to
   /// release.
   /// </summary>
   internal static sbyte*** edy(std.CharPtrVectorBase* _Myvec) => (sbyte***)deu(_Myvec);

   internal static std.CharPtrVectorValue* deu(std.CharPtrVectorBase* _Myvec) => diu((std.CharPtrVectorPair*)_Myvec);

   internal static std.CharPtrAllocatorWrapper* dev(std.CharPtrVectorBase* _Myvec) => div((std.CharPtrVectorPair*)_Myvec);

   internal static void dew(std.CharPtrVectorBase* _This, std.CharPtrVectorBase* _Right) => ContainerBaseSwapAll((std._Container_base0*)deu(_This), (std._Container_base0*)deu(_Right));

   internal static std.CharPtrVectorBase* dex(std.CharPtrVectorBase* _This)
   {
      dob((std.CharPtrVectorPair*)_This, default(std._Zero_then_variadic_args_t));
      return _This;
   }

   /// <summary>
   /// Empty body: the sbyte* entries in the range are left as they are.
   /// </summary>
   internal static void dey(std.CharPtrVector* _Val, sbyte** _First, sbyte** _Last) { }

   internal static void dez(std.CharPtrVector* _Myvec)
   {
      // Same steps and order as ddv, for the list of sbyte* entries.
      if (*edy((std.CharPtrVectorBase*)_Myvec) != null)
      {
        diz((std.CharPtrVectorBase*)_Myvec);
        djd(_Myvec, *edy((std.CharPtrVectorBase*)_Myvec), *edx((std.CharPtrVectorBase*)_Myvec));
        diy(dev((std.CharPtrVectorBase*)_Myvec), *edy((std.CharPtrVectorBase*)_Myvec), (uint)(*der((std.CharPtrVectorBase*)_Myvec) - *edy((std.CharPtrVectorBase*)_Myvec)));
        *edy((std.CharPtrVectorBase*)_Myvec) = null;
        *edx((std.CharPtrVectorBase*)_Myvec) = null;
        *der((std.CharPtrVectorBase*)_Myvec) = null;
      }
   }

   /// <summary>
   /// Same rule as ddw for the sbyte* list, with dje as the ceiling and djc choosing the new
   /// capacity.
   /// </summary>
   internal static void dfa(std.CharPtrVector* _Newvec, uint _Count)
   {
      if (djf(_Newvec) < _Count)
      {
        if (dje(_Newvec) - czs(_Newvec) < _Count)
          dja(_Newvec);

        djb(_Newvec, djc(_Newvec, czs(_Newvec) + _Count));
      }
   }

   /// <summary>
   /// Same half-open check as dem: first (det) is inclusive, one past the last live element (des)
   /// is exclusive.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool dfb(std.CharPtrVector* _This, sbyte** _Ptr) => (nuint)_Ptr < (nuint)dnq(*des((std.CharPtrVectorBase*)_This)) && (nuint)dnq(*det((std.CharPtrVectorBase*)_This)) <= (nuint)_Ptr;

   internal static std.RelatedNameVectorValue* dfc(std.RelatedNameVectorPair* _This) => (std.RelatedNameVectorValue*)_This;

   internal static std.RelatedNameAllocatorWrapper* dfd(std.RelatedNameVectorPair* _This) => (std.RelatedNameAllocatorWrapper*)_This;

   internal static void dfe(std.RelatedNameConstIterator* _This, std.RelatedNameConstIterator* _Right) { }

   /// <summary>
   /// The element pointer goes into the iterator's first slot before IteratorBaseAdopt attaches _Pvector, so the
   /// position is already stored when the container is recorded.
   /// </summary>
   internal static std.RelatedNameConstIterator* dff(std.RelatedNameConstIterator* _This, libts.service.ios.framework.ContactRelatedNameData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactRelatedNameData***)_This = _Parg;
      IteratorBaseAdopt((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   internal static void dfg(std.RelatedNameAllocatorWrapper* _This, libts.service.ios.framework.ContactRelatedNameData** _Ptr, uint _Count) => djj((std.RelatedNameAllocator*)_This, _Ptr, _Count);

   internal static std.RelatedNameVectorValue* ecl(std.RelatedNameVectorBase* _This) => eeb((std.RelatedNameVectorPair*)_This);

   /// <summary>
   /// Applies ContainerBaseOrphanAll to the container base. In ddv the matching dib call comes before any storage is
   /// released.
   /// </summary>
   internal static void dfh(std.RelatedNameVectorBase* _This) => ContainerBaseOrphanAll((std._Container_base0*)dae(_This));

   internal static uint dfk(std.RelatedNameVector* _This, uint _Count)
   {
      uint _Capacity = dji(_This);
      // Grows by half again, so a capacity of 10 asks for 15. The test "dfm minus half the
      // capacity is below the capacity" is the same as asking whether the 1.5x sum would pass
      // dfm's limit, but it never forms that uint sum. When the sum would pass the limit, _Want
      // starts at 0 and the next step replaces it with _Count.
      uint _Want = dfm(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      // The result is never below the request. Capacity 10 with _Count 20 gives 20. Capacity 0
      // gives 0 from the 1.5x step, so the first growth is exactly _Count.
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   internal static void dfl(std.RelatedNameVector* _This, libts.service.ios.framework.ContactRelatedNameData** _First, libts.service.ios.framework.ContactRelatedNameData** _Last) => dod(_First, _Last, daf((std.RelatedNameVectorBase*)_This));

   internal static uint dfm(std.RelatedNameVector* _This)
   {
      uint num;

      // _Nil is only a tag argument; its default value carries nothing.
      num = djg(ecm((std.RelatedNameVectorBase*)_This), default(std._Nil));
      return num;
   }

   /// <summary>
   /// Both slots are read as 32-bit ints, and the byte distance shifted right by 2 gives an element
   /// count. A gap from 0x1000 to 0x1010 is 16 bytes, which is 4 entries. The left operand is the
   /// end-of-storage slot at +8.
   /// </summary>
   internal static uint dfn(std.RelatedNameVector* _This) => (uint)(*(int*)eci((std.RelatedNameVectorBase*)_This) - *(int*)dac((std.RelatedNameVectorBase*)_This) >> 2);

   internal static std.IMVectorValue* dfo(std.IMVectorPair* _This) => (std.IMVectorValue*)_This;

   internal static std.IMAllocatorWrapper* dfp(std.IMVectorPair* _This) => (std.IMAllocatorWrapper*)_This;

   internal static void dfq(std.IMConstIterator* _This, std.IMConstIterator* _Right) { }

   internal static std.IMConstIterator* dfr(std.IMConstIterator* _This, libts.service.ios.framework.ContactIMData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactIMData***)_This = _Parg;
      IteratorBaseAdopt((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   internal static void dfs(std.IMAllocatorWrapper* _This, libts.service.ios.framework.ContactIMData** _Ptr, uint _Count) => djn((std.IMAllocator*)_This, _Ptr, _Count);

   internal static std.IMVectorValue* ecq(std.IMVectorBase* _This) => eed((std.IMVectorPair*)_This);

   internal static void dft(std.IMVectorBase* _This) => ContainerBaseOrphanAll((std._Container_base0*)dat(_This));

   internal static uint dfw(std.IMVector* _This, uint _Count)
   {
      uint _Capacity = djm(_This);
      uint _Want = dfy(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   internal static void dfx(std.IMVector* _This, libts.service.ios.framework.ContactIMData** _First, libts.service.ios.framework.ContactIMData** _Last) => dof(_First, _Last, dau((std.IMVectorBase*)_This));

   internal static uint dfy(std.IMVector* _This)
   {
      uint num;

      num = djk(ecr((std.IMVectorBase*)_This), default(std._Nil));
      return num;
   }

   internal static uint dfz(std.IMVector* _This) => (uint)(*(int*)ecn((std.IMVectorBase*)_This) - *(int*)dar((std.IMVectorBase*)_This) >> 2);

   internal static std.DateVectorValue* dga(std.DateVectorPair* _This) => (std.DateVectorValue*)_This;

   internal static std.DateAllocatorWrapper* dgb(std.DateVectorPair* _This) => (std.DateAllocatorWrapper*)_This;

   internal static void dgc(std.DateConstIterator* _This, std.DateConstIterator* _Right) { }

   internal static std.DateConstIterator* dgd(std.DateConstIterator* _This, libts.service.ios.framework.ContactDateData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactDateData***)_This = _Parg;
      IteratorBaseAdopt((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   internal static void dge(std.DateAllocatorWrapper* _This, libts.service.ios.framework.ContactDateData** _Ptr, uint _Count) => djr((std.DateAllocator*)_This, _Ptr, _Count);

   internal static std.DateVectorValue* ecv(std.DateVectorBase* _This) => eef((std.DateVectorPair*)_This);

   internal static void dgf(std.DateVectorBase* _This) => ContainerBaseOrphanAll((std._Container_base0*)dbi(_This));

   internal static uint dgi(std.DateVector* _This, uint _Count)
   {
      uint _Capacity = djq(_This);
      uint _Want = dgk(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   internal static void dgj(std.DateVector* _This, libts.service.ios.framework.ContactDateData** _First, libts.service.ios.framework.ContactDateData** _Last) => doh(_First, _Last, dbj((std.DateVectorBase*)_This));

   internal static uint dgk(std.DateVector* _This)
   {
      // The limit comes from the allocator reached through ecw. dgi uses it as the ceiling for the
      // 1.5x step.
      uint num = djo(ecw((std.DateVectorBase*)_This), default(std._Nil));
      return num;
   }

   internal static uint dgl(std.DateVector* _This) => (uint)(*(int*)ecs((std.DateVectorBase*)_This) - *(int*)dbg((std.DateVectorBase*)_This) >> 2);

   internal static std.UrlVectorValue* dgm(std.UrlVectorPair* _This) => (std.UrlVectorValue*)_This;

   internal static std.UrlAllocatorWrapper* dgn(std.UrlVectorPair* _This) => (std.UrlAllocatorWrapper*)_This;

   internal static void dgo(std.UrlConstIterator* _This, std.UrlConstIterator* _Right) { }

   internal static std.UrlConstIterator* dgp(std.UrlConstIterator* _This, libts.service.ios.framework.ContactUrlData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactUrlData***)_This = _Parg;
      IteratorBaseAdopt((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   internal static void dgq(std.UrlAllocatorWrapper* _This, libts.service.ios.framework.ContactUrlData** _Ptr, uint _Count) => djv((std.UrlAllocator*)_This, _Ptr, _Count);

   internal static std.UrlVectorValue* eda(std.UrlVectorBase* _This) => eeh((std.UrlVectorPair*)_This);

   internal static void dgr(std.UrlVectorBase* _This) => ContainerBaseOrphanAll((std._Container_base0*)dbx(_This));

   internal static uint dgu(std.UrlVector* _This, uint _Count)
   {
      uint _Capacity = dju(_This);
      uint _Want = dgw(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   internal static void dgv(std.UrlVector* _This, libts.service.ios.framework.ContactUrlData** _First, libts.service.ios.framework.ContactUrlData** _Last) => doj(_First, _Last, dby((std.UrlVectorBase*)_This));

   internal static uint dgw(std.UrlVector* _This)
   {
      uint num = djs(edb((std.UrlVectorBase*)_This), default(std._Nil));
      return num;
   }

   internal static uint dgx(std.UrlVector* _This) => (uint)(*(int*)ecx((std.UrlVectorBase*)_This) - *(int*)dbv((std.UrlVectorBase*)_This) >> 2);

   internal static std.EmailVectorValue* dgy(std.EmailVectorPair* _This) => (std.EmailVectorValue*)_This;

   internal static std.EmailAllocatorWrapper* dgz(std.EmailVectorPair* _This) => (std.EmailAllocatorWrapper*)_This;

   internal static void dha(std.EmailConstIterator* _This, std.EmailConstIterator* _Right) { }

   internal static std.EmailConstIterator* dhb(std.EmailConstIterator* _This, libts.service.ios.framework.ContactEmailData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactEmailData***)_This = _Parg;
      IteratorBaseAdopt((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   internal static void dhc(std.EmailAllocatorWrapper* _This, libts.service.ios.framework.ContactEmailData** _Ptr, uint _Count) => djz((std.EmailAllocator*)_This, _Ptr, _Count);

   internal static std.EmailVectorValue* edf(std.EmailVectorBase* _This) => eej((std.EmailVectorPair*)_This);

   internal static void dhd(std.EmailVectorBase* _This) => ContainerBaseOrphanAll((std._Container_base0*)dcm(_This));

   internal static uint dhg(std.EmailVector* _This, uint _Count)
   {
      uint _Capacity = djy(_This);
      uint _Want = dhi(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   internal static void dhh(std.EmailVector* _This, libts.service.ios.framework.ContactEmailData** _First, libts.service.ios.framework.ContactEmailData** _Last) => dol(_First, _Last, dcn((std.EmailVectorBase*)_This));

   internal static uint dhi(std.EmailVector* _This)
   {
      uint num = djw(edg((std.EmailVectorBase*)_This), default(std._Nil));
      return num;
   }

   internal static uint dhj(std.EmailVector* _This) => (uint)(*(int*)edc((std.EmailVectorBase*)_This) - *(int*)dck((std.EmailVectorBase*)_This) >> 2);

   internal static std.PhoneNumberVectorValue* dhk(std.PhoneNumberVectorPair* _This) => (std.PhoneNumberVectorValue*)_This;

   internal static std.PhoneNumberAllocatorWrapper* dhl(std.PhoneNumberVectorPair* _This) => (std.PhoneNumberAllocatorWrapper*)_This;

   internal static void dhm(std.PhoneNumberConstIterator* _This, std.PhoneNumberConstIterator* _Right) { }

   internal static std.PhoneNumberConstIterator* dhn(std.PhoneNumberConstIterator* _This, libts.service.ios.framework.ContactPhoneNumberData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactPhoneNumberData***)_This = _Parg;
      IteratorBaseAdopt((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   internal static void dho(std.PhoneNumberAllocatorWrapper* _This, libts.service.ios.framework.ContactPhoneNumberData** _Ptr, uint _Count) => dkd((std.PhoneNumberAllocator*)_This, _Ptr, _Count);

   internal static std.PhoneNumberVectorValue* edk(std.PhoneNumberVectorBase* _This) => eel((std.PhoneNumberVectorPair*)_This);

   internal static void dhp(std.PhoneNumberVectorBase* _This) => ContainerBaseOrphanAll((std._Container_base0*)ddb(_This));

   internal static uint dhs(std.PhoneNumberVector* _This, uint _Count)
   {
      uint _Capacity = dkc(_This);
      uint _Want = dhu(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   internal static void dht(std.PhoneNumberVector* _This, libts.service.ios.framework.ContactPhoneNumberData** _First, libts.service.ios.framework.ContactPhoneNumberData** _Last) => don(_First, _Last, ddc((std.PhoneNumberVectorBase*)_This));

   internal static uint dhu(std.PhoneNumberVector* _This)
   {
      uint num = dka(edl((std.PhoneNumberVectorBase*)_This), default(std._Nil));
      return num;
   }

   internal static uint dhv(std.PhoneNumberVector* _This) => (uint)(*(int*)edh((std.PhoneNumberVectorBase*)_This) - *(int*)dcz((std.PhoneNumberVectorBase*)_This) >> 2);

   internal static std.AddressVectorValue* dhw(std.AddressVectorPair* _This) => (std.AddressVectorValue*)_This;

   internal static std.AddressAllocatorWrapper* dhx(std.AddressVectorPair* _This) => (std.AddressAllocatorWrapper*)_This;

   internal static void dhy(std.AddressConstIterator* _This, std.AddressConstIterator* _Right) { }

   internal static std.AddressConstIterator* dhz(std.AddressConstIterator* _This, libts.service.ios.framework.ContactAddressData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactAddressData***)_This = _Parg;
      IteratorBaseAdopt((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   internal static void dia(std.AddressAllocatorWrapper* _This, libts.service.ios.framework.ContactAddressData** _Ptr, uint _Count) => dkh((std.AddressAllocator*)_This, _Ptr, _Count);

   internal static std.AddressVectorValue* edp(std.AddressVectorBase* _This) => een((std.AddressVectorPair*)_This);

   internal static void dib(std.AddressVectorBase* _This) => ContainerBaseOrphanAll((std._Container_base0*)ddq(_This));

   internal static uint die(std.AddressVector* _This, uint _Count)
   {
      uint _Capacity = dkg(_This);
      // Same 1.5x rule as dfk, with dig as the limit and dkg as the current capacity. For example,
      // 8 becomes 12, and a request for 13 gives 13.
      uint _Want = dig(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   internal static void dif(std.AddressVector* _This, libts.service.ios.framework.ContactAddressData** _First, libts.service.ios.framework.ContactAddressData** _Last) => dop(_First, _Last, ddr((std.AddressVectorBase*)_This));

   internal static uint dig(std.AddressVector* _This)
   {
      uint num = dke(edq((std.AddressVectorBase*)_This), default(std._Nil));
      return num;
   }

   /// <summary>
   /// Byte distance between two pointer slots divided by 4. This is the value ddw compares with
   /// _Count before it grows the list.
   /// </summary>
   internal static uint dih(std.AddressVector* _This) => (uint)(*(int*)edm((std.AddressVectorBase*)_This) - *(int*)ddo((std.AddressVectorBase*)_This) >> 2);

   internal static std.GroupVectorValue* dii(std.GroupVectorPair* _This) => (std.GroupVectorValue*)_This;

   internal static std.GroupAllocatorWrapper* dij(std.GroupVectorPair* _This) => (std.GroupAllocatorWrapper*)_This;

   internal static void dik(std.GroupConstIterator* _This, std.GroupConstIterator* _Right) { }

   internal static std.GroupConstIterator* dil(std.GroupConstIterator* _This, libts.service.ios.framework.ContactGroupData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactGroupData***)_This = _Parg;
      IteratorBaseAdopt((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   internal static void dim(std.GroupAllocatorWrapper* _This, libts.service.ios.framework.ContactGroupData** _Ptr, uint _Count) => dkl((std.GroupAllocator*)_This, _Ptr, _Count);

   internal static std.GroupVectorValue* edu(std.GroupVectorBase* _This) => eep((std.GroupVectorPair*)_This);

   internal static void din(std.GroupVectorBase* _This) => ContainerBaseOrphanAll((std._Container_base0*)def(_This));

   internal static uint diq(std.GroupVector* _This, uint _Count)
   {
      uint _Capacity = dkk(_This);
      uint _Want = dis(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   internal static void dir(std.GroupVector* _This, libts.service.ios.framework.ContactGroupData** _First, libts.service.ios.framework.ContactGroupData** _Last) => dor(_First, _Last, deg((std.GroupVectorBase*)_This));

   internal static uint dis(std.GroupVector* _This)
   {
      uint num = dki(edv((std.GroupVectorBase*)_This), default(std._Nil));
      return num;
   }

   internal static uint dit(std.GroupVector* _This) => (uint)(*(int*)edr((std.GroupVectorBase*)_This) - *(int*)ded((std.GroupVectorBase*)_This) >> 2);

   internal static std.CharPtrVectorValue* diu(std.CharPtrVectorPair* _This) => (std.CharPtrVectorValue*)_This;

   internal static std.CharPtrAllocatorWrapper* div(std.CharPtrVectorPair* _This) => (std.CharPtrAllocatorWrapper*)_This;

   internal static void diw(std.CharPtrConstIterator* _This, std.CharPtrConstIterator* _Right) { }

   internal static std.CharPtrConstIterator* dix(std.CharPtrConstIterator* _This, sbyte** _Parg, std._Container_base0* _Pvector)
   {
      *(sbyte***)_This = _Parg;
      IteratorBaseAdopt((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   internal static void diy(std.CharPtrAllocatorWrapper* _This, sbyte** _Ptr, uint _Count) => dkp((std.CharPtrAllocator*)_This, _Ptr, _Count);

   internal static std.CharPtrVectorValue* edz(std.CharPtrVectorBase* _This) => eer((std.CharPtrVectorPair*)_This);

   internal static void diz(std.CharPtrVectorBase* _This) => ContainerBaseOrphanAll((std._Container_base0*)deu(_This));

   internal static uint djc(std.CharPtrVector* _This, uint _Count)
   {
      uint _Capacity = dko(_This);
      uint _Want = dje(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   internal static void djd(std.CharPtrVector* _This, sbyte** _First, sbyte** _Last) => dot(_First, _Last, dev((std.CharPtrVectorBase*)_This));

   internal static uint dje(std.CharPtrVector* _This)
   {
      uint num;

      num = dkm(eea((std.CharPtrVectorBase*)_This), default(std._Nil));
      return num;
   }

   internal static uint djf(std.CharPtrVector* _This) => (uint)(*(int*)edw((std.CharPtrVectorBase*)_This) - *(int*)des((std.CharPtrVectorBase*)_This) >> 2);

   internal static std.RelatedNameVectorValue* eeb(std.RelatedNameVectorPair* _This) => (std.RelatedNameVectorValue*)_This;

   internal static uint djg(std.RelatedNameAllocatorWrapper* _This, std._Nil _Secure_on)
   {
      uint num;

      num = dkq((std.RelatedNameAllocator*)_This);
      return num;
   }

   /// <summary>
   /// Gets room for _Count entries from dkr and returns its result unchanged, so a failure inside
   /// dkr is not caught here.
   /// </summary>
   internal static libts.service.ios.framework.ContactRelatedNameData** djh(std.RelatedNameAllocatorWrapper* _This, uint _Count)
   {
      libts.service.ios.framework.ContactRelatedNameData** _Voidcast;

      _Voidcast = dkr((std.RelatedNameAllocator*)_This, _Count);
      return _Voidcast;
   }

   internal static libts.service.ios.framework.ContactRelatedNameData*** eci(std.RelatedNameVectorBase* _This) => (libts.service.ios.framework.ContactRelatedNameData***)((nint)ecl(_This) + 8);

   internal static std.RelatedNameAllocatorWrapper* ecm(std.RelatedNameVectorBase* _This) => eec((std.RelatedNameVectorPair*)_This);

   /// <summary>
   /// Capacity in elements is end of storage (+8) minus dad's pointer, divided by 4 bytes. An empty
   /// list with all slots null gives 0.
   /// </summary>
   internal static uint dji(std.RelatedNameVector* _This)
   {
      uint num;

      num = (uint)(*(int*)eci((std.RelatedNameVectorBase*)_This) - *(int*)dad((std.RelatedNameVectorBase*)_This) >> 2);
      return num;
   }

   /// <summary>
   /// DeallocateElements is given the element count and an element size of 4, so a block of _Count pointers is
   /// _Count * 4 bytes.
   /// </summary>
   internal static void djj(std.RelatedNameAllocator* _This, libts.service.ios.framework.ContactRelatedNameData** _Ptr, uint _Count) => DeallocateElements((void*)_Ptr, _Count, 4u);

   internal static std.IMVectorValue* eed(std.IMVectorPair* _This) => (std.IMVectorValue*)_This;

   internal static uint djk(std.IMAllocatorWrapper* _This, std._Nil _Secure_on)
   {
      uint num;

      num = dks((std.IMAllocator*)_This);
      return num;
   }

   internal static libts.service.ios.framework.ContactIMData** djl(std.IMAllocatorWrapper* _This, uint _Count)
   {
      libts.service.ios.framework.ContactIMData** _Voidcast;

      _Voidcast = dkt((std.IMAllocator*)_This, _Count);
      return _Voidcast;
   }

   internal static libts.service.ios.framework.ContactIMData*** ecn(std.IMVectorBase* _This) => (libts.service.ios.framework.ContactIMData***)((nint)ecq(_This) + 8);

   internal static std.IMAllocatorWrapper* ecr(std.IMVectorBase* _This) => eee((std.IMVectorPair*)_This);

   internal static uint djm(std.IMVector* _This)
   {
      uint num;

      num = (uint)(*(int*)ecn((std.IMVectorBase*)_This) - *(int*)das((std.IMVectorBase*)_This) >> 2);
      return num;
   }

   internal static void djn(std.IMAllocator* _This, libts.service.ios.framework.ContactIMData** _Ptr, uint _Count) => DeallocateElements((void*)_Ptr, _Count, 4u);

   internal static std.DateVectorValue* eef(std.DateVectorPair* _This) => (std.DateVectorValue*)_This;

   internal static uint djo(std.DateAllocatorWrapper* _This, std._Nil _Secure_on)
   {
      uint num;

      num = dku((std.DateAllocator*)_This);
      return num;
   }

   internal static libts.service.ios.framework.ContactDateData** djp(std.DateAllocatorWrapper* _This, uint _Count)
   {
      libts.service.ios.framework.ContactDateData** _Voidcast;

      _Voidcast = dkv((std.DateAllocator*)_This, _Count);
      return _Voidcast;
   }

   internal static libts.service.ios.framework.ContactDateData*** ecs(std.DateVectorBase* _This) => (libts.service.ios.framework.ContactDateData***)((nint)ecv(_This) + 8);

   internal static std.DateAllocatorWrapper* ecw(std.DateVectorBase* _This) => eeg((std.DateVectorPair*)_This);

   internal static uint djq(std.DateVector* _This)
   {
      uint num;

      num = (uint)(*(int*)ecs((std.DateVectorBase*)_This) - *(int*)dbh((std.DateVectorBase*)_This) >> 2);
      return num;
   }

   internal static void djr(std.DateAllocator* _This, libts.service.ios.framework.ContactDateData** _Ptr, uint _Count) => DeallocateElements((void*)_Ptr, _Count, 4u);

   internal static std.UrlVectorValue* eeh(std.UrlVectorPair* _This) => (std.UrlVectorValue*)_This;

   internal static uint djs(std.UrlAllocatorWrapper* _This, std._Nil _Secure_on)
   {
      uint num;

      num = dkw((std.UrlAllocator*)_This);
      return num;
   }

   internal static libts.service.ios.framework.ContactUrlData** djt(std.UrlAllocatorWrapper* _This, uint _Count)
   {
      libts.service.ios.framework.ContactUrlData** _Voidcast;

      _Voidcast = dkx((std.UrlAllocator*)_This, _Count);
      return _Voidcast;
   }
}
