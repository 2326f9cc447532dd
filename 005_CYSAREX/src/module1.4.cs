using System.Runtime.InteropServices;


unsafe partial class Module1
{
   internal static std.agt* ddt(std.agt* _This)
   {
      // Only the type of the tag picks the dnz overload; its default value carries no data.
      dnz((std.ahl*)_This, default(std._Zero_then_variadic_args_t));
      return _This;
   }

   /// <summary>
   /// Empty body: nothing in [_First, _Last) is touched, and null or equal bounds need no special
   /// case.
   /// </summary>
   internal static void ddu(std.afo* _This, libts.service.ios.framework.ContactAddressData** _First, libts.service.ios.framework.ContactAddressData** _Last) { }

   internal static void ddv(std.afo* _Myvec)
   {
      // A null first slot means the list owns no storage. Then the method does nothing, so an
      // empty list is left as is. A second call after a release is also harmless, because all
      // three slots are nulled below.
      if (*edo((std.agt*)_Myvec) != null)
      {
        // The order matters. dib runs on the container base first, then dif gets first..last while
        // that storage is still allocated, and only after that is the block handed back.
        dib((std.agt*)_Myvec);
        dif(_Myvec, *edo((std.agt*)_Myvec), *edn((std.agt*)_Myvec));
        // The count is end of storage minus first, not the live size, so the release covers the
        // whole capacity. Each slot is 4 bytes, so this difference is already an element count.
        dia(ddr((std.agt*)_Myvec), *edo((std.agt*)_Myvec), (uint)(*ddn((std.agt*)_Myvec) - *edo((std.agt*)_Myvec)));
        *edo((std.agt*)_Myvec) = null;
        *edn((std.agt*)_Myvec) = null;
        *ddn((std.agt*)_Myvec) = null;
      }
   }

   /// <summary>
   /// Makes sure at least _Count more entries fit. It either leaves the list as is or reallocates
   /// once to the size that die picks.
   /// </summary>
   internal static void ddw(std.afo* _Newvec, uint _Count)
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
   internal static bool ddx(std.afo* _Newvec, libts.service.ios.framework.ContactAddressData** _Ptr) => (nuint)_Ptr < (nuint)dne(*ddo((std.agt*)_Newvec)) && (nuint)dne(*ddp((std.agt*)_Newvec)) <= (nuint)_Ptr;

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool ddy(std.afp* _Left, std.afp* _Right)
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
   internal static std.afp* ddz(std.afp* _This)
   {
      (*(libts.service.ios.framework.ContactGroupData***)_This)++;

      return _This;
   }

   internal static libts.service.ios.framework.ContactGroupData** dea(std.afp* _Left) => *(libts.service.ios.framework.ContactGroupData***)_Left;

   /// <summary>
   /// Builds the iterator in place in _Tempvector through dil and returns that same pointer.
   /// </summary>
   internal static std.afq* deb(std.afq* _Tempvector,
       libts.service.ios.framework.ContactGroupData** _Parg,
       std._Container_base0* _Pvector)
   {
      dil((std.afp*)_Tempvector, _Parg, _Pvector);
      return _Tempvector;
   }

   /// <summary>
   /// dek shows the layout. Offset 0 holds the first element, +4 is one past the last live element,
   /// and +8 is one past the end of storage. Each slot is a 4-byte pointer.
   /// </summary>
   internal static libts.service.ios.framework.ContactGroupData*** dec(std.agx* _Myvec)
   {
      return (libts.service.ios.framework.ContactGroupData***)((nint)def(_Myvec) + 8);
   }

   internal static libts.service.ios.framework.ContactGroupData*** ded(std.agx* _Myvec) => (libts.service.ios.framework.ContactGroupData***)((nint)edu(_Myvec) + 4);

   internal static libts.service.ios.framework.ContactGroupData*** eds(std.agx* _Myvec) => (libts.service.ios.framework.ContactGroupData***)((nint)def(_Myvec) + 4);

   internal static libts.service.ios.framework.ContactGroupData*** dee(std.agx* _Myvec) => (libts.service.ios.framework.ContactGroupData***)edu(_Myvec);

   internal static libts.service.ios.framework.ContactGroupData*** edt(std.agx* _Myvec) => (libts.service.ios.framework.ContactGroupData***)def(_Myvec);

   /// <summary>
   /// def and edu both give an agy* for the same list, through different casts. The offsets +4 and
   /// +8 are added to whichever one the accessor uses.
   /// </summary>
   internal static std.agy* def(std.agx* _Myvec)
   {
      return dii((std.ahm*)_Myvec);
   }

   internal static std.agz* deg(std.agx* _Myvec) => dij((std.ahm*)_Myvec);

   internal static void deh(std.agx* _This, std.agx* _Right) => cou((std._Container_base0*)def(_This), (std._Container_base0*)def(_Right));

   internal static std.agx* dei(std.agx* _This)
   {
      doa((std.ahm*)_This, default(std._Zero_then_variadic_args_t));
      return _This;
   }

   /// <summary>
   /// Empty body, like ddu: the range is not read or changed.
   /// </summary>
   internal static void dej(std.afr* _Val, libts.service.ios.framework.ContactGroupData** _First, libts.service.ios.framework.ContactGroupData** _Last) { }

   internal static void dek(std.afr* _Myvec)
   {
      // Same steps and order as ddv: din, then dir over the live range, then dim with the full
      // capacity, then null all three slots.
      if (*edt((std.agx*)_Myvec) != null)
      {
        din((std.agx*)_Myvec);
        dir(_Myvec, *edt((std.agx*)_Myvec), *eds((std.agx*)_Myvec));
        dim(deg((std.agx*)_Myvec), *edt((std.agx*)_Myvec), (uint)(*dec((std.agx*)_Myvec) - *edt((std.agx*)_Myvec)));
        *edt((std.agx*)_Myvec) = null;
        *eds((std.agx*)_Myvec) = null;
        *dec((std.agx*)_Myvec) = null;
      }
   }

   /// <summary>
   /// Same rule as ddw for the group list: check the room, reject a request that would pass dis,
   /// then reallocate once through diq.
   /// </summary>
   internal static void del(std.afr* _Newvec, uint _Count)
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
   internal static bool dem(std.afr* _Newvec, libts.service.ios.framework.ContactGroupData** _Ptr) => (nuint)_Ptr < (nuint)dnk(*ded((std.agx*)_Newvec)) && (nuint)dnk(*dee((std.agx*)_Newvec)) <= (nuint)_Ptr;

   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool den(std.afs* _Left, std.afs* _Right)
   {
      // diw has an empty body, so equality reduces to comparing the stored sbyte** values.
      diw(_Left, _Right);
      return *(sbyte***)_Left == *(sbyte***)_Right;
   }

   /// <summary>
   /// Pre-increment over sbyte* entries: one step is 4 bytes.
   /// </summary>
   internal static std.afs* deo(std.afs* _This)
   {
      (*(sbyte***)_This)++;
      return _This;
   }

   internal static sbyte** dep(std.afs* _Left) => *(sbyte***)_Left;

   internal static std.aft* deq(std.aft* _Tempvector, sbyte** _Parg, std._Container_base0* _Pvector)
   {
      dix((std.afs*)_Tempvector, _Parg, _Pvector);
      return _Tempvector;
   }

   /// <summary>
   /// Offset +8 is one past the end of storage, as dez shows when it passes (der - edy) as the
   /// count to free.
   /// </summary>
   internal static sbyte*** der(std.ahb* _Myvec) => (sbyte***)((nint)deu(_Myvec) + 8);

   internal static sbyte*** des(std.ahb* _Myvec) => (sbyte***)((nint)edz(_Myvec) + 4);

   internal static sbyte*** edx(std.ahb* _Myvec) => (sbyte***)((nint)deu(_Myvec) + 4);

   internal static sbyte*** det(std.ahb* _Myvec) => (sbyte***)edz(_Myvec);

   /// <summary>
   /// Offset 0: the first element. dez tests it for null to decide whether there is anything to
   /// release.
   /// </summary>
   internal static sbyte*** edy(std.ahb* _Myvec) => (sbyte***)deu(_Myvec);

   internal static std.ahc* deu(std.ahb* _Myvec) => diu((std.ahn*)_Myvec);

   internal static std.ahd* dev(std.ahb* _Myvec) => div((std.ahn*)_Myvec);

   internal static void dew(std.ahb* _This, std.ahb* _Right) => cou((std._Container_base0*)deu(_This), (std._Container_base0*)deu(_Right));

   internal static std.ahb* dex(std.ahb* _This)
   {
      dob((std.ahn*)_This, default(std._Zero_then_variadic_args_t));
      return _This;
   }

   /// <summary>
   /// Empty body: the sbyte* entries in the range are left as they are.
   /// </summary>
   internal static void dey(std.afu* _Val, sbyte** _First, sbyte** _Last) { }

   internal static void dez(std.afu* _Myvec)
   {
      // Same steps and order as ddv, for the list of sbyte* entries.
      if (*edy((std.ahb*)_Myvec) != null)
      {
        diz((std.ahb*)_Myvec);
        djd(_Myvec, *edy((std.ahb*)_Myvec), *edx((std.ahb*)_Myvec));
        diy(dev((std.ahb*)_Myvec), *edy((std.ahb*)_Myvec), (uint)(*der((std.ahb*)_Myvec) - *edy((std.ahb*)_Myvec)));
        *edy((std.ahb*)_Myvec) = null;
        *edx((std.ahb*)_Myvec) = null;
        *der((std.ahb*)_Myvec) = null;
      }
   }

   /// <summary>
   /// Same rule as ddw for the sbyte* list, with dje as the ceiling and djc choosing the new
   /// capacity.
   /// </summary>
   internal static void dfa(std.afu* _Newvec, uint _Count)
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
   internal static bool dfb(std.afu* _This, sbyte** _Ptr) => (nuint)_Ptr < (nuint)dnq(*des((std.ahb*)_This)) && (nuint)dnq(*det((std.ahb*)_This)) <= (nuint)_Ptr;

   internal static std.afw* dfc(std.ahf* _This) => (std.afw*)_This;

   internal static std.afx* dfd(std.ahf* _This) => (std.afx*)_This;

   internal static void dfe(std.aeu* _This, std.aeu* _Right) { }

   /// <summary>
   /// The element pointer goes into the iterator's first slot before blm attaches _Pvector, so the
   /// position is already stored when the container is recorded.
   /// </summary>
   internal static std.aeu* dff(std.aeu* _This, libts.service.ios.framework.ContactRelatedNameData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactRelatedNameData***)_This = _Parg;
      blm((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   internal static void dfg(std.afx* _This, libts.service.ios.framework.ContactRelatedNameData** _Ptr, uint _Count) => djj((std.aho*)_This, _Ptr, _Count);

   internal static std.afw* ecl(std.afv* _This) => eeb((std.ahf*)_This);

   /// <summary>
   /// Applies bll to the container base. In ddv the matching dib call comes before any storage is
   /// released.
   /// </summary>
   internal static void dfh(std.afv* _This) => bll((std._Container_base0*)dae(_This));

   internal static uint dfk(std.aew* _This, uint _Count)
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

   internal static void dfl(std.aew* _This, libts.service.ios.framework.ContactRelatedNameData** _First, libts.service.ios.framework.ContactRelatedNameData** _Last) => dod(_First, _Last, daf((std.afv*)_This));

   internal static uint dfm(std.aew* _This)
   {
      uint num;

      // _Nil is only a tag argument; its default value carries nothing.
      num = djg(ecm((std.afv*)_This), default(std._Nil));
      return num;
   }

   /// <summary>
   /// Both slots are read as 32-bit ints, and the byte distance shifted right by 2 gives an element
   /// count. A gap from 0x1000 to 0x1010 is 16 bytes, which is 4 entries. The left operand is the
   /// end-of-storage slot at +8.
   /// </summary>
   internal static uint dfn(std.aew* _This) => (uint)(*(int*)eci((std.afv*)_This) - *(int*)dac((std.afv*)_This) >> 2);

   internal static std.aga* dfo(std.ahg* _This) => (std.aga*)_This;

   internal static std.agb* dfp(std.ahg* _This) => (std.agb*)_This;

   internal static void dfq(std.aex* _This, std.aex* _Right) { }

   internal static std.aex* dfr(std.aex* _This, libts.service.ios.framework.ContactIMData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactIMData***)_This = _Parg;
      blm((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   internal static void dfs(std.agb* _This, libts.service.ios.framework.ContactIMData** _Ptr, uint _Count) => djn((std.ahp*)_This, _Ptr, _Count);

   internal static std.aga* ecq(std.afz* _This) => eed((std.ahg*)_This);

   internal static void dft(std.afz* _This) => bll((std._Container_base0*)dat(_This));

   internal static uint dfw(std.aez* _This, uint _Count)
   {
      uint _Capacity = djm(_This);
      uint _Want = dfy(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   internal static void dfx(std.aez* _This, libts.service.ios.framework.ContactIMData** _First, libts.service.ios.framework.ContactIMData** _Last) => dof(_First, _Last, dau((std.afz*)_This));

   internal static uint dfy(std.aez* _This)
   {
      uint num;

      num = djk(ecr((std.afz*)_This), default(std._Nil));
      return num;
   }

   internal static uint dfz(std.aez* _This) => (uint)(*(int*)ecn((std.afz*)_This) - *(int*)dar((std.afz*)_This) >> 2);

   internal static std.age* dga(std.ahh* _This) => (std.age*)_This;

   internal static std.agf* dgb(std.ahh* _This) => (std.agf*)_This;

   internal static void dgc(std.afa* _This, std.afa* _Right) { }

   internal static std.afa* dgd(std.afa* _This, libts.service.ios.framework.ContactDateData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactDateData***)_This = _Parg;
      blm((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   internal static void dge(std.agf* _This, libts.service.ios.framework.ContactDateData** _Ptr, uint _Count) => djr((std.ahq*)_This, _Ptr, _Count);

   internal static std.age* ecv(std.agd* _This) => eef((std.ahh*)_This);

   internal static void dgf(std.agd* _This) => bll((std._Container_base0*)dbi(_This));

   internal static uint dgi(std.afc* _This, uint _Count)
   {
      uint _Capacity = djq(_This);
      uint _Want = dgk(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   internal static void dgj(std.afc* _This, libts.service.ios.framework.ContactDateData** _First, libts.service.ios.framework.ContactDateData** _Last) => doh(_First, _Last, dbj((std.agd*)_This));

   internal static uint dgk(std.afc* _This)
   {
      // The limit comes from the allocator reached through ecw. dgi uses it as the ceiling for the
      // 1.5x step.
      uint num = djo(ecw((std.agd*)_This), default(std._Nil));
      return num;
   }

   internal static uint dgl(std.afc* _This) => (uint)(*(int*)ecs((std.agd*)_This) - *(int*)dbg((std.agd*)_This) >> 2);

   internal static std.agi* dgm(std.ahi* _This) => (std.agi*)_This;

   internal static std.agj* dgn(std.ahi* _This) => (std.agj*)_This;

   internal static void dgo(std.afd* _This, std.afd* _Right) { }

   internal static std.afd* dgp(std.afd* _This, libts.service.ios.framework.ContactUrlData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactUrlData***)_This = _Parg;
      blm((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   internal static void dgq(std.agj* _This, libts.service.ios.framework.ContactUrlData** _Ptr, uint _Count) => djv((std.ahr*)_This, _Ptr, _Count);

   internal static std.agi* eda(std.agh* _This) => eeh((std.ahi*)_This);

   internal static void dgr(std.agh* _This) => bll((std._Container_base0*)dbx(_This));

   internal static uint dgu(std.aff* _This, uint _Count)
   {
      uint _Capacity = dju(_This);
      uint _Want = dgw(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   internal static void dgv(std.aff* _This, libts.service.ios.framework.ContactUrlData** _First, libts.service.ios.framework.ContactUrlData** _Last) => doj(_First, _Last, dby((std.agh*)_This));

   internal static uint dgw(std.aff* _This)
   {
      uint num = djs(edb((std.agh*)_This), default(std._Nil));
      return num;
   }

   internal static uint dgx(std.aff* _This) => (uint)(*(int*)ecx((std.agh*)_This) - *(int*)dbv((std.agh*)_This) >> 2);

   internal static std.agm* dgy(std.ahj* _This) => (std.agm*)_This;

   internal static std.agn* dgz(std.ahj* _This) => (std.agn*)_This;

   internal static void dha(std.afg* _This, std.afg* _Right) { }

   internal static std.afg* dhb(std.afg* _This, libts.service.ios.framework.ContactEmailData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactEmailData***)_This = _Parg;
      blm((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   internal static void dhc(std.agn* _This, libts.service.ios.framework.ContactEmailData** _Ptr, uint _Count) => djz((std.ahs*)_This, _Ptr, _Count);

   internal static std.agm* edf(std.agl* _This) => eej((std.ahj*)_This);

   internal static void dhd(std.agl* _This) => bll((std._Container_base0*)dcm(_This));

   internal static uint dhg(std.afi* _This, uint _Count)
   {
      uint _Capacity = djy(_This);
      uint _Want = dhi(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   internal static void dhh(std.afi* _This, libts.service.ios.framework.ContactEmailData** _First, libts.service.ios.framework.ContactEmailData** _Last) => dol(_First, _Last, dcn((std.agl*)_This));

   internal static uint dhi(std.afi* _This)
   {
      uint num = djw(edg((std.agl*)_This), default(std._Nil));
      return num;
   }

   internal static uint dhj(std.afi* _This) => (uint)(*(int*)edc((std.agl*)_This) - *(int*)dck((std.agl*)_This) >> 2);

   internal static std.agq* dhk(std.ahk* _This) => (std.agq*)_This;

   internal static std.agr* dhl(std.ahk* _This) => (std.agr*)_This;

   internal static void dhm(std.afj* _This, std.afj* _Right) { }

   internal static std.afj* dhn(std.afj* _This, libts.service.ios.framework.ContactPhoneNumberData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactPhoneNumberData***)_This = _Parg;
      blm((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   internal static void dho(std.agr* _This, libts.service.ios.framework.ContactPhoneNumberData** _Ptr, uint _Count) => dkd((std.aht*)_This, _Ptr, _Count);

   internal static std.agq* edk(std.agp* _This) => eel((std.ahk*)_This);

   internal static void dhp(std.agp* _This) => bll((std._Container_base0*)ddb(_This));

   internal static uint dhs(std.afl* _This, uint _Count)
   {
      uint _Capacity = dkc(_This);
      uint _Want = dhu(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   internal static void dht(std.afl* _This, libts.service.ios.framework.ContactPhoneNumberData** _First, libts.service.ios.framework.ContactPhoneNumberData** _Last) => don(_First, _Last, ddc((std.agp*)_This));

   internal static uint dhu(std.afl* _This)
   {
      uint num = dka(edl((std.agp*)_This), default(std._Nil));
      return num;
   }

   internal static uint dhv(std.afl* _This) => (uint)(*(int*)edh((std.agp*)_This) - *(int*)dcz((std.agp*)_This) >> 2);

   internal static std.agu* dhw(std.ahl* _This) => (std.agu*)_This;

   internal static std.agv* dhx(std.ahl* _This) => (std.agv*)_This;

   internal static void dhy(std.afm* _This, std.afm* _Right) { }

   internal static std.afm* dhz(std.afm* _This, libts.service.ios.framework.ContactAddressData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactAddressData***)_This = _Parg;
      blm((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   internal static void dia(std.agv* _This, libts.service.ios.framework.ContactAddressData** _Ptr, uint _Count) => dkh((std.ahu*)_This, _Ptr, _Count);

   internal static std.agu* edp(std.agt* _This) => een((std.ahl*)_This);

   internal static void dib(std.agt* _This) => bll((std._Container_base0*)ddq(_This));

   internal static uint die(std.afo* _This, uint _Count)
   {
      uint _Capacity = dkg(_This);
      // Same 1.5x rule as dfk, with dig as the limit and dkg as the current capacity. For example,
      // 8 becomes 12, and a request for 13 gives 13.
      uint _Want = dig(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   internal static void dif(std.afo* _This, libts.service.ios.framework.ContactAddressData** _First, libts.service.ios.framework.ContactAddressData** _Last) => dop(_First, _Last, ddr((std.agt*)_This));

   internal static uint dig(std.afo* _This)
   {
      uint num = dke(edq((std.agt*)_This), default(std._Nil));
      return num;
   }

   /// <summary>
   /// Byte distance between two pointer slots divided by 4. This is the value ddw compares with
   /// _Count before it grows the list.
   /// </summary>
   internal static uint dih(std.afo* _This) => (uint)(*(int*)edm((std.agt*)_This) - *(int*)ddo((std.agt*)_This) >> 2);

   internal static std.agy* dii(std.ahm* _This) => (std.agy*)_This;

   internal static std.agz* dij(std.ahm* _This) => (std.agz*)_This;

   internal static void dik(std.afp* _This, std.afp* _Right) { }

   internal static std.afp* dil(std.afp* _This, libts.service.ios.framework.ContactGroupData** _Parg, std._Container_base0* _Pvector)
   {
      *(libts.service.ios.framework.ContactGroupData***)_This = _Parg;
      blm((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   internal static void dim(std.agz* _This, libts.service.ios.framework.ContactGroupData** _Ptr, uint _Count) => dkl((std.ahv*)_This, _Ptr, _Count);

   internal static std.agy* edu(std.agx* _This) => eep((std.ahm*)_This);

   internal static void din(std.agx* _This) => bll((std._Container_base0*)def(_This));

   internal static uint diq(std.afr* _This, uint _Count)
   {
      uint _Capacity = dkk(_This);
      uint _Want = dis(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   internal static void dir(std.afr* _This, libts.service.ios.framework.ContactGroupData** _First, libts.service.ios.framework.ContactGroupData** _Last) => dor(_First, _Last, deg((std.agx*)_This));

   internal static uint dis(std.afr* _This)
   {
      uint num = dki(edv((std.agx*)_This), default(std._Nil));
      return num;
   }

   internal static uint dit(std.afr* _This) => (uint)(*(int*)edr((std.agx*)_This) - *(int*)ded((std.agx*)_This) >> 2);

   internal static std.ahc* diu(std.ahn* _This) => (std.ahc*)_This;

   internal static std.ahd* div(std.ahn* _This) => (std.ahd*)_This;

   internal static void diw(std.afs* _This, std.afs* _Right) { }

   internal static std.afs* dix(std.afs* _This, sbyte** _Parg, std._Container_base0* _Pvector)
   {
      *(sbyte***)_This = _Parg;
      blm((std._Iterator_base0*)_This, (void*)_Pvector);

      return _This;
   }

   internal static void diy(std.ahd* _This, sbyte** _Ptr, uint _Count) => dkp((std.ahw*)_This, _Ptr, _Count);

   internal static std.ahc* edz(std.ahb* _This) => eer((std.ahn*)_This);

   internal static void diz(std.ahb* _This) => bll((std._Container_base0*)deu(_This));

   internal static uint djc(std.afu* _This, uint _Count)
   {
      uint _Capacity = dko(_This);
      uint _Want = dje(_This) - _Capacity / 2u < _Capacity ? 0u : _Capacity + _Capacity / 2u;
      if (_Want < _Count)
        _Want = _Count;
      return _Want;
   }

   internal static void djd(std.afu* _This, sbyte** _First, sbyte** _Last) => dot(_First, _Last, dev((std.ahb*)_This));

   internal static uint dje(std.afu* _This)
   {
      uint num;

      num = dkm(eea((std.ahb*)_This), default(std._Nil));
      return num;
   }

   internal static uint djf(std.afu* _This) => (uint)(*(int*)edw((std.ahb*)_This) - *(int*)des((std.ahb*)_This) >> 2);

   internal static std.afw* eeb(std.ahf* _This) => (std.afw*)_This;

   internal static uint djg(std.afx* _This, std._Nil _Secure_on)
   {
      uint num;

      num = dkq((std.aho*)_This);
      return num;
   }

   /// <summary>
   /// Gets room for _Count entries from dkr and returns its result unchanged, so a failure inside
   /// dkr is not caught here.
   /// </summary>
   internal static libts.service.ios.framework.ContactRelatedNameData** djh(std.afx* _This, uint _Count)
   {
      libts.service.ios.framework.ContactRelatedNameData** _Voidcast;

      _Voidcast = dkr((std.aho*)_This, _Count);
      return _Voidcast;
   }

   internal static libts.service.ios.framework.ContactRelatedNameData*** eci(std.afv* _This) => (libts.service.ios.framework.ContactRelatedNameData***)((nint)ecl(_This) + 8);

   internal static std.afx* ecm(std.afv* _This) => eec((std.ahf*)_This);

   /// <summary>
   /// Capacity in elements is end of storage (+8) minus dad's pointer, divided by 4 bytes. An empty
   /// list with all slots null gives 0.
   /// </summary>
   internal static uint dji(std.aew* _This)
   {
      uint num;

      num = (uint)(*(int*)eci((std.afv*)_This) - *(int*)dad((std.afv*)_This) >> 2);
      return num;
   }

   /// <summary>
   /// bls is given the element count and an element size of 4, so a block of _Count pointers is
   /// _Count * 4 bytes.
   /// </summary>
   internal static void djj(std.aho* _This, libts.service.ios.framework.ContactRelatedNameData** _Ptr, uint _Count) => bls((void*)_Ptr, _Count, 4u);

   internal static std.aga* eed(std.ahg* _This) => (std.aga*)_This;

   internal static uint djk(std.agb* _This, std._Nil _Secure_on)
   {
      uint num;

      num = dks((std.ahp*)_This);
      return num;
   }

   internal static libts.service.ios.framework.ContactIMData** djl(std.agb* _This, uint _Count)
   {
      libts.service.ios.framework.ContactIMData** _Voidcast;

      _Voidcast = dkt((std.ahp*)_This, _Count);
      return _Voidcast;
   }

   internal static libts.service.ios.framework.ContactIMData*** ecn(std.afz* _This) => (libts.service.ios.framework.ContactIMData***)((nint)ecq(_This) + 8);

   internal static std.agb* ecr(std.afz* _This) => eee((std.ahg*)_This);

   internal static uint djm(std.aez* _This)
   {
      uint num;

      num = (uint)(*(int*)ecn((std.afz*)_This) - *(int*)das((std.afz*)_This) >> 2);
      return num;
   }

   internal static void djn(std.ahp* _This, libts.service.ios.framework.ContactIMData** _Ptr, uint _Count) => bls((void*)_Ptr, _Count, 4u);

   internal static std.age* eef(std.ahh* _This) => (std.age*)_This;

   internal static uint djo(std.agf* _This, std._Nil _Secure_on)
   {
      uint num;

      num = dku((std.ahq*)_This);
      return num;
   }

   internal static libts.service.ios.framework.ContactDateData** djp(std.agf* _This, uint _Count)
   {
      libts.service.ios.framework.ContactDateData** _Voidcast;

      _Voidcast = dkv((std.ahq*)_This, _Count);
      return _Voidcast;
   }

   internal static libts.service.ios.framework.ContactDateData*** ecs(std.agd* _This) => (libts.service.ios.framework.ContactDateData***)((nint)ecv(_This) + 8);

   internal static std.agf* ecw(std.agd* _This) => eeg((std.ahh*)_This);

   internal static uint djq(std.afc* _This)
   {
      uint num;

      num = (uint)(*(int*)ecs((std.agd*)_This) - *(int*)dbh((std.agd*)_This) >> 2);
      return num;
   }

   internal static void djr(std.ahq* _This, libts.service.ios.framework.ContactDateData** _Ptr, uint _Count) => bls((void*)_Ptr, _Count, 4u);

   internal static std.agi* eeh(std.ahi* _This) => (std.agi*)_This;

   internal static uint djs(std.agj* _This, std._Nil _Secure_on)
   {
      uint num;

      num = dkw((std.ahr*)_This);
      return num;
   }

   internal static libts.service.ios.framework.ContactUrlData** djt(std.agj* _This, uint _Count)
   {
      libts.service.ios.framework.ContactUrlData** _Voidcast;

      _Voidcast = dkx((std.ahr*)_This, _Count);
      return _Voidcast;
   }
}
