using System.Runtime.InteropServices;
using libts.service.ios.framework;
using std;

internal unsafe partial class Module1
{
    /// <summary>
    /// Iterators are equal when they hold the same slot; dfe checks nothing.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool czx(RelatedNameConstIterator* _This, RelatedNameConstIterator* _Right)
    {
        dfe(_This, _Right);
        return *(ContactRelatedNameData***)_This == *(ContactRelatedNameData***)_Right;
    }

    /// <summary>
    /// Pre-increment: one slot forward (4 bytes), returning the same iterator.
    /// </summary>
    internal static RelatedNameConstIterator* czy(RelatedNameConstIterator* _This)
    {
        (*(ContactRelatedNameData***)_This)++;
        return _This;
    }

    internal static ContactRelatedNameData** czz(RelatedNameConstIterator* _This) => *(ContactRelatedNameData***)_This;

    internal static RelatedNameIterator* daa(RelatedNameIterator* _This, ContactRelatedNameData** _Parg, _Container_base0* _Pvector)
    {
        dff((RelatedNameConstIterator*)_This, _Parg, _Pvector);
        return _This;
    }

    /// <summary>
    /// The list's three slot words: first at 0, one past the last live element at +4, one past the
    /// end of storage at +8.
    /// </summary>
    internal static ContactRelatedNameData*** dab(RelatedNameVectorBase* _Myvec) => (ContactRelatedNameData***)((nint)dae(_Myvec) + 8);

    internal static ContactRelatedNameData*** dac(RelatedNameVectorBase* _Myvec) => (ContactRelatedNameData***)((nint)ecl(_Myvec) + 4);

    internal static ContactRelatedNameData*** dad(RelatedNameVectorBase* _Myvec) => (ContactRelatedNameData***)ecl(_Myvec);

    internal static RelatedNameVectorValue* dae(RelatedNameVectorBase* _Myvec) => dfc((RelatedNameVectorPair*)_Myvec);

    internal static RelatedNameAllocatorWrapper* daf(RelatedNameVectorBase* _Myvec) => dfd((RelatedNameVectorPair*)_Myvec);

    internal static void dag(RelatedNameVectorBase* _This, RelatedNameVectorBase* _Right) => ContainerBaseSwapAll((_Container_base0*)dae(_This), (_Container_base0*)dae(_Right));

    internal static RelatedNameVectorBase* dah(RelatedNameVectorBase* _This)
    {
        dnt((RelatedNameVectorPair*)_This, default(_Zero_then_variadic_args_t));
        return _This;
    }

    internal static void dai(RelatedNameVector* _This, ContactRelatedNameData** _First, ContactRelatedNameData** _Last) { }

    /// <summary>
    /// Same steps and order as ddv: orphan, destroy the live range, release the whole capacity,
    /// then null all three slots.
    /// </summary>
    internal static void daj(RelatedNameVector* _Myvec)
    {
        if (*eck((RelatedNameVectorBase*)_Myvec) != null)
        {
            dfh((RelatedNameVectorBase*)_Myvec);
            dfl(_Myvec, *eck((RelatedNameVectorBase*)_Myvec), *ecj((RelatedNameVectorBase*)_Myvec));
            dfg(daf((RelatedNameVectorBase*)_Myvec), *eck((RelatedNameVectorBase*)_Myvec), (uint)(*dab((RelatedNameVectorBase*)_Myvec) - *eck((RelatedNameVectorBase*)_Myvec)));
            *eck((RelatedNameVectorBase*)_Myvec) = null;
            *ecj((RelatedNameVectorBase*)_Myvec) = null;
            *dab((RelatedNameVectorBase*)_Myvec) = null;
        }
    }

    /// <summary>
    /// Same rule as ddw: nothing when _Count more entries fit, the length error past the maximum,
    /// else one reallocation to the size the growth rule picks.
    /// </summary>
    internal static void dak(RelatedNameVector* _Newvec, uint _Count)
    {
        if (dfn(_Newvec) < _Count)
        {
            if (dfm(_Newvec) - cwi(_Newvec) < _Count)
                dfi(_Newvec);
            dfj(_Newvec, dfk(_Newvec, cwi(_Newvec) + _Count));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dal(RelatedNameVector* _Newvec, ContactRelatedNameData** _Ptr) => (nuint)_Ptr < (nuint)dlu(*dac((RelatedNameVectorBase*)_Newvec)) && (nuint)dlu(*dad((RelatedNameVectorBase*)_Newvec)) <= (nuint)_Ptr;

    /// <summary>
    /// The request would pass the maximum count: raises the native length error, which does not
    /// return.
    /// </summary>
    internal static void dfi(RelatedNameVector* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    /// <summary>
    /// Moves the list into a new block of exactly _Count slots. The slots are plain pointers, so
    /// they move as bytes; the old block goes back with its full capacity.
    /// </summary>
    internal static void dfj(RelatedNameVector* _This, uint _Count)
    {
        uint _Size = cwi(_This);
        ContactRelatedNameData** _Newvec = djh(daf((RelatedNameVectorBase*)_This), _Count);
        memcpy((void*)_Newvec, (void*)*eck((RelatedNameVectorBase*)_This), _Size * 4u);
        dfh((RelatedNameVectorBase*)_This);
        if (*eck((RelatedNameVectorBase*)_This) != null)
        {
            dfl(_This, *eck((RelatedNameVectorBase*)_This), *ecj((RelatedNameVectorBase*)_This));
            dfg(daf((RelatedNameVectorBase*)_This), *eck((RelatedNameVectorBase*)_This), dji(_This));
        }
        *dab((RelatedNameVectorBase*)_This) = _Newvec + _Count;
        *ecj((RelatedNameVectorBase*)_This) = _Newvec + _Size;
        *eck((RelatedNameVectorBase*)_This) = _Newvec;
    }

    internal static ContactRelatedNameData*** ecj(RelatedNameVectorBase* _Myvec) => (ContactRelatedNameData***)((nint)dae(_Myvec) + 4);

    internal static ContactRelatedNameData*** eck(RelatedNameVectorBase* _Myvec) => (ContactRelatedNameData***)dae(_Myvec);

    /// <summary>
    /// The largest count of 4-byte slots whose byte size fits in 32 bits: 4294967295 / 4.
    /// </summary>
    internal static uint dkq(RelatedNameAllocator* _This) => 1073741823u;

    internal static ContactRelatedNameData** dkr(RelatedNameAllocator* _This, uint _Count) => (ContactRelatedNameData**)AllocateElements(_Count, 4u, true);

    /// <summary>
    /// The allocators hold nothing, so handing one over is empty.
    /// </summary>
    internal static void dlr(RelatedNameAllocatorWrapper* _Left, RelatedNameAllocatorWrapper* _Right) { }

    /// <summary>
    /// Takes over one slot word of _Right and nulls it there, so only one list owns the block.
    /// </summary>
    internal static void dls(ContactRelatedNameData*** _Left, ContactRelatedNameData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactRelatedNameData** dlt(ContactRelatedNameData** _Val) => _Val;

    internal static ContactRelatedNameData** dlu(ContactRelatedNameData** _Ptr) => _Ptr;

    /// <summary>
    /// Fills the slot at _Ptr with the pointer held at _Src. The record pointed to is not copied.
    /// </summary>
    internal static void dlv(RelatedNameAllocatorWrapper* _Al, ContactRelatedNameData** _Ptr, ContactRelatedNameData** _Src) => *_Ptr = *_Src;

    internal static void dlw(RelatedNameAllocatorWrapper* _Al, ContactRelatedNameData** _Ptr, ContactRelatedNameData** _Val) => *_Ptr = *_Val;

    /// <summary>
    /// The allocator part is empty, so building the pair only zeroes the three slot words: size and
    /// capacity read 0.
    /// </summary>
    internal static RelatedNameVectorPair* dnt(RelatedNameVectorPair* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    /// <summary>
    /// Slots are plain pointers: nothing to destroy. The records stay with whoever owns them.
    /// </summary>
    internal static void dod(ContactRelatedNameData** _First, ContactRelatedNameData** _Last, RelatedNameAllocatorWrapper* _Al) { }

    internal static RelatedNameAllocatorWrapper* eec(RelatedNameVectorPair* _This) => (RelatedNameAllocatorWrapper*)_This;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dam(IMConstIterator* _This, IMConstIterator* _Right)
    {
        dfq(_This, _Right);
        return *(ContactIMData***)_This == *(ContactIMData***)_Right;
    }

    internal static IMConstIterator* dan(IMConstIterator* _This)
    {
        (*(ContactIMData***)_This)++;
        return _This;
    }

    internal static ContactIMData** dao(IMConstIterator* _This) => *(ContactIMData***)_This;

    internal static IMIterator* dap(IMIterator* _This, ContactIMData** _Parg, _Container_base0* _Pvector)
    {
        dfr((IMConstIterator*)_This, _Parg, _Pvector);
        return _This;
    }

    internal static ContactIMData*** daq(IMVectorBase* _Myvec) => (ContactIMData***)((nint)dat(_Myvec) + 8);

    internal static ContactIMData*** dar(IMVectorBase* _Myvec) => (ContactIMData***)((nint)ecq(_Myvec) + 4);

    internal static ContactIMData*** das(IMVectorBase* _Myvec) => (ContactIMData***)ecq(_Myvec);

    internal static IMVectorValue* dat(IMVectorBase* _Myvec) => dfo((IMVectorPair*)_Myvec);

    internal static IMAllocatorWrapper* dau(IMVectorBase* _Myvec) => dfp((IMVectorPair*)_Myvec);

    internal static void dav(IMVectorBase* _This, IMVectorBase* _Right) => ContainerBaseSwapAll((_Container_base0*)dat(_This), (_Container_base0*)dat(_Right));

    internal static IMVectorBase* daw(IMVectorBase* _This)
    {
        dnu((IMVectorPair*)_This, default(_Zero_then_variadic_args_t));
        return _This;
    }

    internal static void dax(IMVector* _This, ContactIMData** _First, ContactIMData** _Last) { }

    internal static void day(IMVector* _Myvec)
    {
        if (*ecp((IMVectorBase*)_Myvec) != null)
        {
            dft((IMVectorBase*)_Myvec);
            dfx(_Myvec, *ecp((IMVectorBase*)_Myvec), *eco((IMVectorBase*)_Myvec));
            dfs(dau((IMVectorBase*)_Myvec), *ecp((IMVectorBase*)_Myvec), (uint)(*daq((IMVectorBase*)_Myvec) - *ecp((IMVectorBase*)_Myvec)));
            *ecp((IMVectorBase*)_Myvec) = null;
            *eco((IMVectorBase*)_Myvec) = null;
            *daq((IMVectorBase*)_Myvec) = null;
        }
    }

    internal static void daz(IMVector* _Newvec, uint _Count)
    {
        if (dfz(_Newvec) < _Count)
        {
            if (dfy(_Newvec) - cwt(_Newvec) < _Count)
                dfu(_Newvec);
            dfv(_Newvec, dfw(_Newvec, cwt(_Newvec) + _Count));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dba(IMVector* _Newvec, ContactIMData** _Ptr) => (nuint)_Ptr < (nuint)dma(*dar((IMVectorBase*)_Newvec)) && (nuint)dma(*das((IMVectorBase*)_Newvec)) <= (nuint)_Ptr;

    internal static void dfu(IMVector* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void dfv(IMVector* _This, uint _Count)
    {
        uint _Size = cwt(_This);
        ContactIMData** _Newvec = djl(dau((IMVectorBase*)_This), _Count);
        memcpy((void*)_Newvec, (void*)*ecp((IMVectorBase*)_This), _Size * 4u);
        dft((IMVectorBase*)_This);
        if (*ecp((IMVectorBase*)_This) != null)
        {
            dfx(_This, *ecp((IMVectorBase*)_This), *eco((IMVectorBase*)_This));
            dfs(dau((IMVectorBase*)_This), *ecp((IMVectorBase*)_This), djm(_This));
        }
        *daq((IMVectorBase*)_This) = _Newvec + _Count;
        *eco((IMVectorBase*)_This) = _Newvec + _Size;
        *ecp((IMVectorBase*)_This) = _Newvec;
    }

    internal static ContactIMData*** eco(IMVectorBase* _Myvec) => (ContactIMData***)((nint)dat(_Myvec) + 4);

    internal static ContactIMData*** ecp(IMVectorBase* _Myvec) => (ContactIMData***)dat(_Myvec);

    internal static uint dks(IMAllocator* _This) => 1073741823u;

    internal static ContactIMData** dkt(IMAllocator* _This, uint _Count) => (ContactIMData**)AllocateElements(_Count, 4u, true);

    internal static void dlx(IMAllocatorWrapper* _Left, IMAllocatorWrapper* _Right) { }

    internal static void dly(ContactIMData*** _Left, ContactIMData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactIMData** dlz(ContactIMData** _Val) => _Val;

    internal static ContactIMData** dma(ContactIMData** _Ptr) => _Ptr;

    internal static void dmb(IMAllocatorWrapper* _Al, ContactIMData** _Ptr, ContactIMData** _Src) => *_Ptr = *_Src;

    internal static void dmc(IMAllocatorWrapper* _Al, ContactIMData** _Ptr, ContactIMData** _Val) => *_Ptr = *_Val;

    internal static IMVectorPair* dnu(IMVectorPair* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    internal static void dof(ContactIMData** _First, ContactIMData** _Last, IMAllocatorWrapper* _Al) { }

    internal static IMAllocatorWrapper* eee(IMVectorPair* _This) => (IMAllocatorWrapper*)_This;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dbb(DateConstIterator* _This, DateConstIterator* _Right)
    {
        dgc(_This, _Right);
        return *(ContactDateData***)_This == *(ContactDateData***)_Right;
    }

    internal static DateConstIterator* dbc(DateConstIterator* _This)
    {
        (*(ContactDateData***)_This)++;
        return _This;
    }

    internal static ContactDateData** dbd(DateConstIterator* _This) => *(ContactDateData***)_This;

    internal static DateIterator* dbe(DateIterator* _This, ContactDateData** _Parg, _Container_base0* _Pvector)
    {
        dgd((DateConstIterator*)_This, _Parg, _Pvector);
        return _This;
    }

    internal static ContactDateData*** dbf(DateVectorBase* _Myvec) => (ContactDateData***)((nint)dbi(_Myvec) + 8);

    internal static ContactDateData*** dbg(DateVectorBase* _Myvec) => (ContactDateData***)((nint)ecv(_Myvec) + 4);

    internal static ContactDateData*** dbh(DateVectorBase* _Myvec) => (ContactDateData***)ecv(_Myvec);

    internal static DateVectorValue* dbi(DateVectorBase* _Myvec) => dga((DateVectorPair*)_Myvec);

    internal static DateAllocatorWrapper* dbj(DateVectorBase* _Myvec) => dgb((DateVectorPair*)_Myvec);

    internal static void dbk(DateVectorBase* _This, DateVectorBase* _Right) => ContainerBaseSwapAll((_Container_base0*)dbi(_This), (_Container_base0*)dbi(_Right));

    internal static DateVectorBase* dbl(DateVectorBase* _This)
    {
        dnv((DateVectorPair*)_This, default(_Zero_then_variadic_args_t));
        return _This;
    }

    internal static void dbm(DateVector* _This, ContactDateData** _First, ContactDateData** _Last) { }

    internal static void dbn(DateVector* _Myvec)
    {
        if (*ecu((DateVectorBase*)_Myvec) != null)
        {
            dgf((DateVectorBase*)_Myvec);
            dgj(_Myvec, *ecu((DateVectorBase*)_Myvec), *ect((DateVectorBase*)_Myvec));
            dge(dbj((DateVectorBase*)_Myvec), *ecu((DateVectorBase*)_Myvec), (uint)(*dbf((DateVectorBase*)_Myvec) - *ecu((DateVectorBase*)_Myvec)));
            *ecu((DateVectorBase*)_Myvec) = null;
            *ect((DateVectorBase*)_Myvec) = null;
            *dbf((DateVectorBase*)_Myvec) = null;
        }
    }

    internal static void dbo(DateVector* _Newvec, uint _Count)
    {
        if (dgl(_Newvec) < _Count)
        {
            if (dgk(_Newvec) - cxe(_Newvec) < _Count)
                dgg(_Newvec);
            dgh(_Newvec, dgi(_Newvec, cxe(_Newvec) + _Count));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dbp(DateVector* _Newvec, ContactDateData** _Ptr) => (nuint)_Ptr < (nuint)dmg(*dbg((DateVectorBase*)_Newvec)) && (nuint)dmg(*dbh((DateVectorBase*)_Newvec)) <= (nuint)_Ptr;

    internal static void dgg(DateVector* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void dgh(DateVector* _This, uint _Count)
    {
        uint _Size = cxe(_This);
        ContactDateData** _Newvec = djp(dbj((DateVectorBase*)_This), _Count);
        memcpy((void*)_Newvec, (void*)*ecu((DateVectorBase*)_This), _Size * 4u);
        dgf((DateVectorBase*)_This);
        if (*ecu((DateVectorBase*)_This) != null)
        {
            dgj(_This, *ecu((DateVectorBase*)_This), *ect((DateVectorBase*)_This));
            dge(dbj((DateVectorBase*)_This), *ecu((DateVectorBase*)_This), djq(_This));
        }
        *dbf((DateVectorBase*)_This) = _Newvec + _Count;
        *ect((DateVectorBase*)_This) = _Newvec + _Size;
        *ecu((DateVectorBase*)_This) = _Newvec;
    }

    internal static ContactDateData*** ect(DateVectorBase* _Myvec) => (ContactDateData***)((nint)dbi(_Myvec) + 4);

    internal static ContactDateData*** ecu(DateVectorBase* _Myvec) => (ContactDateData***)dbi(_Myvec);

    internal static uint dku(DateAllocator* _This) => 1073741823u;

    internal static ContactDateData** dkv(DateAllocator* _This, uint _Count) => (ContactDateData**)AllocateElements(_Count, 4u, true);

    internal static void dmd(DateAllocatorWrapper* _Left, DateAllocatorWrapper* _Right) { }

    internal static void dme(ContactDateData*** _Left, ContactDateData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactDateData** dmf(ContactDateData** _Val) => _Val;

    internal static ContactDateData** dmg(ContactDateData** _Ptr) => _Ptr;

    internal static void dmh(DateAllocatorWrapper* _Al, ContactDateData** _Ptr, ContactDateData** _Src) => *_Ptr = *_Src;

    internal static void dmi(DateAllocatorWrapper* _Al, ContactDateData** _Ptr, ContactDateData** _Val) => *_Ptr = *_Val;

    internal static DateVectorPair* dnv(DateVectorPair* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    internal static void doh(ContactDateData** _First, ContactDateData** _Last, DateAllocatorWrapper* _Al) { }

    internal static DateAllocatorWrapper* eeg(DateVectorPair* _This) => (DateAllocatorWrapper*)_This;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dbq(UrlConstIterator* _This, UrlConstIterator* _Right)
    {
        dgo(_This, _Right);
        return *(ContactUrlData***)_This == *(ContactUrlData***)_Right;
    }

    internal static UrlConstIterator* dbr(UrlConstIterator* _This)
    {
        (*(ContactUrlData***)_This)++;
        return _This;
    }

    internal static ContactUrlData** dbs(UrlConstIterator* _This) => *(ContactUrlData***)_This;

    internal static UrlIterator* dbt(UrlIterator* _This, ContactUrlData** _Parg, _Container_base0* _Pvector)
    {
        dgp((UrlConstIterator*)_This, _Parg, _Pvector);
        return _This;
    }

    internal static ContactUrlData*** dbu(UrlVectorBase* _Myvec) => (ContactUrlData***)((nint)dbx(_Myvec) + 8);

    internal static ContactUrlData*** dbv(UrlVectorBase* _Myvec) => (ContactUrlData***)((nint)eda(_Myvec) + 4);

    internal static ContactUrlData*** dbw(UrlVectorBase* _Myvec) => (ContactUrlData***)eda(_Myvec);

    internal static UrlVectorValue* dbx(UrlVectorBase* _Myvec) => dgm((UrlVectorPair*)_Myvec);

    internal static UrlAllocatorWrapper* dby(UrlVectorBase* _Myvec) => dgn((UrlVectorPair*)_Myvec);

    internal static void dbz(UrlVectorBase* _This, UrlVectorBase* _Right) => ContainerBaseSwapAll((_Container_base0*)dbx(_This), (_Container_base0*)dbx(_Right));

    internal static UrlVectorBase* dca(UrlVectorBase* _This)
    {
        dnw((UrlVectorPair*)_This, default(_Zero_then_variadic_args_t));
        return _This;
    }

    internal static void dcb(UrlVector* _This, ContactUrlData** _First, ContactUrlData** _Last) { }

    internal static void dcc(UrlVector* _Myvec)
    {
        if (*ecz((UrlVectorBase*)_Myvec) != null)
        {
            dgr((UrlVectorBase*)_Myvec);
            dgv(_Myvec, *ecz((UrlVectorBase*)_Myvec), *ecy((UrlVectorBase*)_Myvec));
            dgq(dby((UrlVectorBase*)_Myvec), *ecz((UrlVectorBase*)_Myvec), (uint)(*dbu((UrlVectorBase*)_Myvec) - *ecz((UrlVectorBase*)_Myvec)));
            *ecz((UrlVectorBase*)_Myvec) = null;
            *ecy((UrlVectorBase*)_Myvec) = null;
            *dbu((UrlVectorBase*)_Myvec) = null;
        }
    }

    internal static void dcd(UrlVector* _Newvec, uint _Count)
    {
        if (dgx(_Newvec) < _Count)
        {
            if (dgw(_Newvec) - cxp(_Newvec) < _Count)
                dgs(_Newvec);
            dgt(_Newvec, dgu(_Newvec, cxp(_Newvec) + _Count));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dce(UrlVector* _Newvec, ContactUrlData** _Ptr) => (nuint)_Ptr < (nuint)dmm(*dbv((UrlVectorBase*)_Newvec)) && (nuint)dmm(*dbw((UrlVectorBase*)_Newvec)) <= (nuint)_Ptr;

    internal static void dgs(UrlVector* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void dgt(UrlVector* _This, uint _Count)
    {
        uint _Size = cxp(_This);
        ContactUrlData** _Newvec = djt(dby((UrlVectorBase*)_This), _Count);
        memcpy((void*)_Newvec, (void*)*ecz((UrlVectorBase*)_This), _Size * 4u);
        dgr((UrlVectorBase*)_This);
        if (*ecz((UrlVectorBase*)_This) != null)
        {
            dgv(_This, *ecz((UrlVectorBase*)_This), *ecy((UrlVectorBase*)_This));
            dgq(dby((UrlVectorBase*)_This), *ecz((UrlVectorBase*)_This), dju(_This));
        }
        *dbu((UrlVectorBase*)_This) = _Newvec + _Count;
        *ecy((UrlVectorBase*)_This) = _Newvec + _Size;
        *ecz((UrlVectorBase*)_This) = _Newvec;
    }

    internal static uint dju(UrlVector* _This) => (uint)(*(int*)ecx((UrlVectorBase*)_This) - *(int*)dbw((UrlVectorBase*)_This) >> 2);

    internal static void djv(UrlAllocator* _This, ContactUrlData** _Ptr, uint _Count) => DeallocateElements((void*)_Ptr, _Count, 4u);

    internal static ContactUrlData*** ecx(UrlVectorBase* _Myvec) => (ContactUrlData***)((nint)eda(_Myvec) + 8);

    internal static ContactUrlData*** ecy(UrlVectorBase* _Myvec) => (ContactUrlData***)((nint)dbx(_Myvec) + 4);

    internal static ContactUrlData*** ecz(UrlVectorBase* _Myvec) => (ContactUrlData***)dbx(_Myvec);

    internal static UrlAllocatorWrapper* edb(UrlVectorBase* _Myvec) => eei((UrlVectorPair*)_Myvec);

    internal static uint dkw(UrlAllocator* _This) => 1073741823u;

    internal static ContactUrlData** dkx(UrlAllocator* _This, uint _Count) => (ContactUrlData**)AllocateElements(_Count, 4u, true);

    internal static void dmj(UrlAllocatorWrapper* _Left, UrlAllocatorWrapper* _Right) { }

    internal static void dmk(ContactUrlData*** _Left, ContactUrlData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactUrlData** dml(ContactUrlData** _Val) => _Val;

    internal static ContactUrlData** dmm(ContactUrlData** _Ptr) => _Ptr;

    internal static void dmn(UrlAllocatorWrapper* _Al, ContactUrlData** _Ptr, ContactUrlData** _Src) => *_Ptr = *_Src;

    internal static void dmo(UrlAllocatorWrapper* _Al, ContactUrlData** _Ptr, ContactUrlData** _Val) => *_Ptr = *_Val;

    internal static UrlVectorPair* dnw(UrlVectorPair* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    internal static void doj(ContactUrlData** _First, ContactUrlData** _Last, UrlAllocatorWrapper* _Al) { }

    internal static UrlAllocatorWrapper* eei(UrlVectorPair* _This) => (UrlAllocatorWrapper*)_This;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dcf(EmailConstIterator* _This, EmailConstIterator* _Right)
    {
        dha(_This, _Right);
        return *(ContactEmailData***)_This == *(ContactEmailData***)_Right;
    }

    internal static EmailConstIterator* dcg(EmailConstIterator* _This)
    {
        (*(ContactEmailData***)_This)++;
        return _This;
    }

    internal static ContactEmailData** dch(EmailConstIterator* _This) => *(ContactEmailData***)_This;

    internal static EmailIterator* dci(EmailIterator* _This, ContactEmailData** _Parg, _Container_base0* _Pvector)
    {
        dhb((EmailConstIterator*)_This, _Parg, _Pvector);
        return _This;
    }

    internal static ContactEmailData*** dcj(EmailVectorBase* _Myvec) => (ContactEmailData***)((nint)dcm(_Myvec) + 8);

    internal static ContactEmailData*** dck(EmailVectorBase* _Myvec) => (ContactEmailData***)((nint)edf(_Myvec) + 4);

    internal static ContactEmailData*** dcl(EmailVectorBase* _Myvec) => (ContactEmailData***)edf(_Myvec);

    internal static EmailVectorValue* dcm(EmailVectorBase* _Myvec) => dgy((EmailVectorPair*)_Myvec);

    internal static EmailAllocatorWrapper* dcn(EmailVectorBase* _Myvec) => dgz((EmailVectorPair*)_Myvec);

    internal static void dco(EmailVectorBase* _This, EmailVectorBase* _Right) => ContainerBaseSwapAll((_Container_base0*)dcm(_This), (_Container_base0*)dcm(_Right));

    internal static EmailVectorBase* dcp(EmailVectorBase* _This)
    {
        dnx((EmailVectorPair*)_This, default(_Zero_then_variadic_args_t));
        return _This;
    }

    internal static void dcq(EmailVector* _This, ContactEmailData** _First, ContactEmailData** _Last) { }

    internal static void dcr(EmailVector* _Myvec)
    {
        if (*ede((EmailVectorBase*)_Myvec) != null)
        {
            dhd((EmailVectorBase*)_Myvec);
            dhh(_Myvec, *ede((EmailVectorBase*)_Myvec), *edd((EmailVectorBase*)_Myvec));
            dhc(dcn((EmailVectorBase*)_Myvec), *ede((EmailVectorBase*)_Myvec), (uint)(*dcj((EmailVectorBase*)_Myvec) - *ede((EmailVectorBase*)_Myvec)));
            *ede((EmailVectorBase*)_Myvec) = null;
            *edd((EmailVectorBase*)_Myvec) = null;
            *dcj((EmailVectorBase*)_Myvec) = null;
        }
    }

    internal static void dcs(EmailVector* _Newvec, uint _Count)
    {
        if (dhj(_Newvec) < _Count)
        {
            if (dhi(_Newvec) - cya(_Newvec) < _Count)
                dhe(_Newvec);
            dhf(_Newvec, dhg(_Newvec, cya(_Newvec) + _Count));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dct(EmailVector* _Newvec, ContactEmailData** _Ptr) => (nuint)_Ptr < (nuint)dms(*dck((EmailVectorBase*)_Newvec)) && (nuint)dms(*dcl((EmailVectorBase*)_Newvec)) <= (nuint)_Ptr;

    internal static void dhe(EmailVector* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void dhf(EmailVector* _This, uint _Count)
    {
        uint _Size = cya(_This);
        ContactEmailData** _Newvec = djx(dcn((EmailVectorBase*)_This), _Count);
        memcpy((void*)_Newvec, (void*)*ede((EmailVectorBase*)_This), _Size * 4u);
        dhd((EmailVectorBase*)_This);
        if (*ede((EmailVectorBase*)_This) != null)
        {
            dhh(_This, *ede((EmailVectorBase*)_This), *edd((EmailVectorBase*)_This));
            dhc(dcn((EmailVectorBase*)_This), *ede((EmailVectorBase*)_This), djy(_This));
        }
        *dcj((EmailVectorBase*)_This) = _Newvec + _Count;
        *edd((EmailVectorBase*)_This) = _Newvec + _Size;
        *ede((EmailVectorBase*)_This) = _Newvec;
    }

    internal static uint djw(EmailAllocatorWrapper* _This, _Nil _Secure_on) => dky((EmailAllocator*)_This);

    internal static ContactEmailData** djx(EmailAllocatorWrapper* _This, uint _Count) => dkz((EmailAllocator*)_This, _Count);

    internal static uint djy(EmailVector* _This) => (uint)(*(int*)edc((EmailVectorBase*)_This) - *(int*)dcl((EmailVectorBase*)_This) >> 2);

    internal static void djz(EmailAllocator* _This, ContactEmailData** _Ptr, uint _Count) => DeallocateElements((void*)_Ptr, _Count, 4u);

    internal static ContactEmailData*** edc(EmailVectorBase* _Myvec) => (ContactEmailData***)((nint)edf(_Myvec) + 8);

    internal static ContactEmailData*** edd(EmailVectorBase* _Myvec) => (ContactEmailData***)((nint)dcm(_Myvec) + 4);

    internal static ContactEmailData*** ede(EmailVectorBase* _Myvec) => (ContactEmailData***)dcm(_Myvec);

    internal static EmailAllocatorWrapper* edg(EmailVectorBase* _Myvec) => eek((EmailVectorPair*)_Myvec);

    internal static uint dky(EmailAllocator* _This) => 1073741823u;

    internal static ContactEmailData** dkz(EmailAllocator* _This, uint _Count) => (ContactEmailData**)AllocateElements(_Count, 4u, true);

    internal static void dmp(EmailAllocatorWrapper* _Left, EmailAllocatorWrapper* _Right) { }

    internal static void dmq(ContactEmailData*** _Left, ContactEmailData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactEmailData** dmr(ContactEmailData** _Val) => _Val;

    internal static ContactEmailData** dms(ContactEmailData** _Ptr) => _Ptr;

    internal static void dmt(EmailAllocatorWrapper* _Al, ContactEmailData** _Ptr, ContactEmailData** _Src) => *_Ptr = *_Src;

    internal static void dmu(EmailAllocatorWrapper* _Al, ContactEmailData** _Ptr, ContactEmailData** _Val) => *_Ptr = *_Val;

    internal static EmailVectorPair* dnx(EmailVectorPair* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    internal static void dol(ContactEmailData** _First, ContactEmailData** _Last, EmailAllocatorWrapper* _Al) { }

    internal static EmailVectorValue* eej(EmailVectorPair* _This) => (EmailVectorValue*)_This;

    internal static EmailAllocatorWrapper* eek(EmailVectorPair* _This) => (EmailAllocatorWrapper*)_This;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dcu(PhoneNumberConstIterator* _This, PhoneNumberConstIterator* _Right)
    {
        dhm(_This, _Right);
        return *(ContactPhoneNumberData***)_This == *(ContactPhoneNumberData***)_Right;
    }

    internal static PhoneNumberConstIterator* dcv(PhoneNumberConstIterator* _This)
    {
        (*(ContactPhoneNumberData***)_This)++;
        return _This;
    }

    internal static ContactPhoneNumberData** dcw(PhoneNumberConstIterator* _This) => *(ContactPhoneNumberData***)_This;

    internal static PhoneNumberIterator* dcx(PhoneNumberIterator* _This, ContactPhoneNumberData** _Parg, _Container_base0* _Pvector)
    {
        dhn((PhoneNumberConstIterator*)_This, _Parg, _Pvector);
        return _This;
    }

    internal static ContactPhoneNumberData*** dcy(PhoneNumberVectorBase* _Myvec) => (ContactPhoneNumberData***)((nint)ddb(_Myvec) + 8);

    internal static ContactPhoneNumberData*** dcz(PhoneNumberVectorBase* _Myvec) => (ContactPhoneNumberData***)((nint)edk(_Myvec) + 4);

    internal static ContactPhoneNumberData*** dda(PhoneNumberVectorBase* _Myvec) => (ContactPhoneNumberData***)edk(_Myvec);

    internal static PhoneNumberVectorValue* ddb(PhoneNumberVectorBase* _Myvec) => dhk((PhoneNumberVectorPair*)_Myvec);

    internal static PhoneNumberAllocatorWrapper* ddc(PhoneNumberVectorBase* _Myvec) => dhl((PhoneNumberVectorPair*)_Myvec);

    internal static void ddd(PhoneNumberVectorBase* _This, PhoneNumberVectorBase* _Right) => ContainerBaseSwapAll((_Container_base0*)ddb(_This), (_Container_base0*)ddb(_Right));

    internal static PhoneNumberVectorBase* dde(PhoneNumberVectorBase* _This)
    {
        dny((PhoneNumberVectorPair*)_This, default(_Zero_then_variadic_args_t));
        return _This;
    }

    internal static void ddf(PhoneNumberVector* _This, ContactPhoneNumberData** _First, ContactPhoneNumberData** _Last) { }

    internal static void ddg(PhoneNumberVector* _Myvec)
    {
        if (*edj((PhoneNumberVectorBase*)_Myvec) != null)
        {
            dhp((PhoneNumberVectorBase*)_Myvec);
            dht(_Myvec, *edj((PhoneNumberVectorBase*)_Myvec), *edi((PhoneNumberVectorBase*)_Myvec));
            dho(ddc((PhoneNumberVectorBase*)_Myvec), *edj((PhoneNumberVectorBase*)_Myvec), (uint)(*dcy((PhoneNumberVectorBase*)_Myvec) - *edj((PhoneNumberVectorBase*)_Myvec)));
            *edj((PhoneNumberVectorBase*)_Myvec) = null;
            *edi((PhoneNumberVectorBase*)_Myvec) = null;
            *dcy((PhoneNumberVectorBase*)_Myvec) = null;
        }
    }

    internal static void ddh(PhoneNumberVector* _Newvec, uint _Count)
    {
        if (dhv(_Newvec) < _Count)
        {
            if (dhu(_Newvec) - cyl(_Newvec) < _Count)
                dhq(_Newvec);
            dhr(_Newvec, dhs(_Newvec, cyl(_Newvec) + _Count));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ddi(PhoneNumberVector* _Newvec, ContactPhoneNumberData** _Ptr) => (nuint)_Ptr < (nuint)dmy(*dcz((PhoneNumberVectorBase*)_Newvec)) && (nuint)dmy(*dda((PhoneNumberVectorBase*)_Newvec)) <= (nuint)_Ptr;

    internal static void dhq(PhoneNumberVector* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void dhr(PhoneNumberVector* _This, uint _Count)
    {
        uint _Size = cyl(_This);
        ContactPhoneNumberData** _Newvec = dkb(ddc((PhoneNumberVectorBase*)_This), _Count);
        memcpy((void*)_Newvec, (void*)*edj((PhoneNumberVectorBase*)_This), _Size * 4u);
        dhp((PhoneNumberVectorBase*)_This);
        if (*edj((PhoneNumberVectorBase*)_This) != null)
        {
            dht(_This, *edj((PhoneNumberVectorBase*)_This), *edi((PhoneNumberVectorBase*)_This));
            dho(ddc((PhoneNumberVectorBase*)_This), *edj((PhoneNumberVectorBase*)_This), dkc(_This));
        }
        *dcy((PhoneNumberVectorBase*)_This) = _Newvec + _Count;
        *edi((PhoneNumberVectorBase*)_This) = _Newvec + _Size;
        *edj((PhoneNumberVectorBase*)_This) = _Newvec;
    }

    internal static uint dka(PhoneNumberAllocatorWrapper* _This, _Nil _Secure_on) => dla((PhoneNumberAllocator*)_This);

    internal static ContactPhoneNumberData** dkb(PhoneNumberAllocatorWrapper* _This, uint _Count) => dlb((PhoneNumberAllocator*)_This, _Count);

    internal static uint dkc(PhoneNumberVector* _This) => (uint)(*(int*)edh((PhoneNumberVectorBase*)_This) - *(int*)dda((PhoneNumberVectorBase*)_This) >> 2);

    internal static void dkd(PhoneNumberAllocator* _This, ContactPhoneNumberData** _Ptr, uint _Count) => DeallocateElements((void*)_Ptr, _Count, 4u);

    internal static ContactPhoneNumberData*** edh(PhoneNumberVectorBase* _Myvec) => (ContactPhoneNumberData***)((nint)edk(_Myvec) + 8);

    internal static ContactPhoneNumberData*** edi(PhoneNumberVectorBase* _Myvec) => (ContactPhoneNumberData***)((nint)ddb(_Myvec) + 4);

    internal static ContactPhoneNumberData*** edj(PhoneNumberVectorBase* _Myvec) => (ContactPhoneNumberData***)ddb(_Myvec);

    internal static PhoneNumberAllocatorWrapper* edl(PhoneNumberVectorBase* _Myvec) => eem((PhoneNumberVectorPair*)_Myvec);

    internal static uint dla(PhoneNumberAllocator* _This) => 1073741823u;

    internal static ContactPhoneNumberData** dlb(PhoneNumberAllocator* _This, uint _Count) => (ContactPhoneNumberData**)AllocateElements(_Count, 4u, true);

    internal static void dmv(PhoneNumberAllocatorWrapper* _Left, PhoneNumberAllocatorWrapper* _Right) { }

    internal static void dmw(ContactPhoneNumberData*** _Left, ContactPhoneNumberData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactPhoneNumberData** dmx(ContactPhoneNumberData** _Val) => _Val;

    internal static ContactPhoneNumberData** dmy(ContactPhoneNumberData** _Ptr) => _Ptr;

    internal static void dmz(PhoneNumberAllocatorWrapper* _Al, ContactPhoneNumberData** _Ptr, ContactPhoneNumberData** _Src) => *_Ptr = *_Src;

    internal static void dna(PhoneNumberAllocatorWrapper* _Al, ContactPhoneNumberData** _Ptr, ContactPhoneNumberData** _Val) => *_Ptr = *_Val;

    internal static PhoneNumberVectorPair* dny(PhoneNumberVectorPair* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    internal static void don(ContactPhoneNumberData** _First, ContactPhoneNumberData** _Last, PhoneNumberAllocatorWrapper* _Al) { }

    internal static PhoneNumberVectorValue* eel(PhoneNumberVectorPair* _This) => (PhoneNumberVectorValue*)_This;

    internal static PhoneNumberAllocatorWrapper* eem(PhoneNumberVectorPair* _This) => (PhoneNumberAllocatorWrapper*)_This;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ddj(AddressConstIterator* _This, AddressConstIterator* _Right)
    {
        dhy(_This, _Right);
        return *(ContactAddressData***)_This == *(ContactAddressData***)_Right;
    }

    internal static AddressConstIterator* ddk(AddressConstIterator* _This)
    {
        (*(ContactAddressData***)_This)++;
        return _This;
    }

    internal static ContactAddressData** ddl(AddressConstIterator* _This) => *(ContactAddressData***)_This;

    internal static AddressIterator* ddm(AddressIterator* _This, ContactAddressData** _Parg, _Container_base0* _Pvector)
    {
        dhz((AddressConstIterator*)_This, _Parg, _Pvector);
        return _This;
    }

    internal static ContactAddressData*** ddn(AddressVectorBase* _Myvec) => (ContactAddressData***)((nint)ddq(_Myvec) + 8);

    internal static ContactAddressData*** ddo(AddressVectorBase* _Myvec) => (ContactAddressData***)((nint)edp(_Myvec) + 4);

    internal static ContactAddressData*** ddp(AddressVectorBase* _Myvec) => (ContactAddressData***)edp(_Myvec);

    internal static AddressVectorValue* ddq(AddressVectorBase* _Myvec) => dhw((AddressVectorPair*)_Myvec);

    internal static AddressAllocatorWrapper* ddr(AddressVectorBase* _Myvec) => dhx((AddressVectorPair*)_Myvec);

    internal static void dds(AddressVectorBase* _This, AddressVectorBase* _Right) => ContainerBaseSwapAll((_Container_base0*)ddq(_This), (_Container_base0*)ddq(_Right));

    internal static void dic(AddressVector* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void did(AddressVector* _This, uint _Count)
    {
        uint _Size = cyw(_This);
        ContactAddressData** _Newvec = dkf(ddr((AddressVectorBase*)_This), _Count);
        memcpy((void*)_Newvec, (void*)*edo((AddressVectorBase*)_This), _Size * 4u);
        dib((AddressVectorBase*)_This);
        if (*edo((AddressVectorBase*)_This) != null)
        {
            dif(_This, *edo((AddressVectorBase*)_This), *edn((AddressVectorBase*)_This));
            dia(ddr((AddressVectorBase*)_This), *edo((AddressVectorBase*)_This), dkg(_This));
        }
        *ddn((AddressVectorBase*)_This) = _Newvec + _Count;
        *edn((AddressVectorBase*)_This) = _Newvec + _Size;
        *edo((AddressVectorBase*)_This) = _Newvec;
    }

    internal static uint dke(AddressAllocatorWrapper* _This, _Nil _Secure_on) => dlc((AddressAllocator*)_This);

    internal static ContactAddressData** dkf(AddressAllocatorWrapper* _This, uint _Count) => dld((AddressAllocator*)_This, _Count);

    internal static uint dkg(AddressVector* _This) => (uint)(*(int*)edm((AddressVectorBase*)_This) - *(int*)ddp((AddressVectorBase*)_This) >> 2);

    internal static void dkh(AddressAllocator* _This, ContactAddressData** _Ptr, uint _Count) => DeallocateElements((void*)_Ptr, _Count, 4u);

    internal static ContactAddressData*** edm(AddressVectorBase* _Myvec) => (ContactAddressData***)((nint)edp(_Myvec) + 8);

    internal static ContactAddressData*** edn(AddressVectorBase* _Myvec) => (ContactAddressData***)((nint)ddq(_Myvec) + 4);

    internal static ContactAddressData*** edo(AddressVectorBase* _Myvec) => (ContactAddressData***)ddq(_Myvec);

    internal static AddressAllocatorWrapper* edq(AddressVectorBase* _Myvec) => eeo((AddressVectorPair*)_Myvec);

    internal static uint dlc(AddressAllocator* _This) => 1073741823u;

    internal static ContactAddressData** dld(AddressAllocator* _This, uint _Count) => (ContactAddressData**)AllocateElements(_Count, 4u, true);

    internal static void dnb(AddressAllocatorWrapper* _Left, AddressAllocatorWrapper* _Right) { }

    internal static void dnc(ContactAddressData*** _Left, ContactAddressData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactAddressData** dnd(ContactAddressData** _Val) => _Val;

    internal static ContactAddressData** dne(ContactAddressData** _Ptr) => _Ptr;

    internal static void dnf(AddressAllocatorWrapper* _Al, ContactAddressData** _Ptr, ContactAddressData** _Src) => *_Ptr = *_Src;

    internal static void dng(AddressAllocatorWrapper* _Al, ContactAddressData** _Ptr, ContactAddressData** _Val) => *_Ptr = *_Val;

    internal static AddressVectorPair* dnz(AddressVectorPair* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    internal static void dop(ContactAddressData** _First, ContactAddressData** _Last, AddressAllocatorWrapper* _Al) { }

    internal static AddressVectorValue* een(AddressVectorPair* _This) => (AddressVectorValue*)_This;

    internal static AddressAllocatorWrapper* eeo(AddressVectorPair* _This) => (AddressAllocatorWrapper*)_This;

    internal static void dio(GroupVector* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void dip(GroupVector* _This, uint _Count)
    {
        uint _Size = czh(_This);
        ContactGroupData** _Newvec = dkj(deg((GroupVectorBase*)_This), _Count);
        memcpy((void*)_Newvec, (void*)*edt((GroupVectorBase*)_This), _Size * 4u);
        din((GroupVectorBase*)_This);
        if (*edt((GroupVectorBase*)_This) != null)
        {
            dir(_This, *edt((GroupVectorBase*)_This), *eds((GroupVectorBase*)_This));
            dim(deg((GroupVectorBase*)_This), *edt((GroupVectorBase*)_This), dkk(_This));
        }
        *dec((GroupVectorBase*)_This) = _Newvec + _Count;
        *eds((GroupVectorBase*)_This) = _Newvec + _Size;
        *edt((GroupVectorBase*)_This) = _Newvec;
    }

    internal static uint dki(GroupAllocatorWrapper* _This, _Nil _Secure_on) => dle((GroupAllocator*)_This);

    internal static ContactGroupData** dkj(GroupAllocatorWrapper* _This, uint _Count) => dlf((GroupAllocator*)_This, _Count);

    internal static uint dkk(GroupVector* _This) => (uint)(*(int*)edr((GroupVectorBase*)_This) - *(int*)dee((GroupVectorBase*)_This) >> 2);

    internal static void dkl(GroupAllocator* _This, ContactGroupData** _Ptr, uint _Count) => DeallocateElements((void*)_Ptr, _Count, 4u);

    internal static ContactGroupData*** edr(GroupVectorBase* _Myvec) => (ContactGroupData***)((nint)edu(_Myvec) + 8);

    internal static GroupAllocatorWrapper* edv(GroupVectorBase* _Myvec) => eeq((GroupVectorPair*)_Myvec);

    internal static uint dle(GroupAllocator* _This) => 1073741823u;

    internal static ContactGroupData** dlf(GroupAllocator* _This, uint _Count) => (ContactGroupData**)AllocateElements(_Count, 4u, true);

    internal static void dnh(GroupAllocatorWrapper* _Left, GroupAllocatorWrapper* _Right) { }

    internal static void dni(ContactGroupData*** _Left, ContactGroupData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactGroupData** dnj(ContactGroupData** _Val) => _Val;

    internal static ContactGroupData** dnk(ContactGroupData** _Ptr) => _Ptr;

    internal static void dnl(GroupAllocatorWrapper* _Al, ContactGroupData** _Ptr, ContactGroupData** _Src) => *_Ptr = *_Src;

    internal static void dnm(GroupAllocatorWrapper* _Al, ContactGroupData** _Ptr, ContactGroupData** _Val) => *_Ptr = *_Val;

    internal static GroupVectorPair* doa(GroupVectorPair* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    internal static void dor(ContactGroupData** _First, ContactGroupData** _Last, GroupAllocatorWrapper* _Al) { }

    internal static GroupVectorValue* eep(GroupVectorPair* _This) => (GroupVectorValue*)_This;

    internal static GroupAllocatorWrapper* eeq(GroupVectorPair* _This) => (GroupAllocatorWrapper*)_This;

    internal static void dja(CharPtrVector* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void djb(CharPtrVector* _This, uint _Count)
    {
        uint _Size = czs(_This);
        sbyte** _Newvec = dkn(dev((CharPtrVectorBase*)_This), _Count);
        memcpy((void*)_Newvec, (void*)*edy((CharPtrVectorBase*)_This), _Size * 4u);
        diz((CharPtrVectorBase*)_This);
        if (*edy((CharPtrVectorBase*)_This) != null)
        {
            djd(_This, *edy((CharPtrVectorBase*)_This), *edx((CharPtrVectorBase*)_This));
            diy(dev((CharPtrVectorBase*)_This), *edy((CharPtrVectorBase*)_This), dko(_This));
        }
        *der((CharPtrVectorBase*)_This) = _Newvec + _Count;
        *edx((CharPtrVectorBase*)_This) = _Newvec + _Size;
        *edy((CharPtrVectorBase*)_This) = _Newvec;
    }

    internal static uint dkm(CharPtrAllocatorWrapper* _This, _Nil _Secure_on) => dlg((CharPtrAllocator*)_This);

    internal static sbyte** dkn(CharPtrAllocatorWrapper* _This, uint _Count) => dlh((CharPtrAllocator*)_This, _Count);

    internal static uint dko(CharPtrVector* _This) => (uint)(*(int*)edw((CharPtrVectorBase*)_This) - *(int*)det((CharPtrVectorBase*)_This) >> 2);

    internal static void dkp(CharPtrAllocator* _This, sbyte** _Ptr, uint _Count) => DeallocateElements((void*)_Ptr, _Count, 4u);

    internal static sbyte*** edw(CharPtrVectorBase* _Myvec) => (sbyte***)((nint)edz(_Myvec) + 8);

    internal static CharPtrAllocatorWrapper* eea(CharPtrVectorBase* _Myvec) => ees((CharPtrVectorPair*)_Myvec);

    internal static uint dlg(CharPtrAllocator* _This) => 1073741823u;

    internal static sbyte** dlh(CharPtrAllocator* _This, uint _Count) => (sbyte**)AllocateElements(_Count, 4u, true);

    internal static void dnn(CharPtrAllocatorWrapper* _Left, CharPtrAllocatorWrapper* _Right) { }

    internal static void dno(sbyte*** _Left, sbyte*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static sbyte** dnq(sbyte** _Ptr) => _Ptr;

    internal static CharPtrVectorPair* dob(CharPtrVectorPair* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    internal static void dot(sbyte** _First, sbyte** _Last, CharPtrAllocatorWrapper* _Al) { }

    internal static CharPtrVectorValue* eer(CharPtrVectorPair* _This) => (CharPtrVectorValue*)_This;

    internal static CharPtrAllocatorWrapper* ees(CharPtrVectorPair* _This) => (CharPtrAllocatorWrapper*)_This;

    /// <summary>
    /// Byte span divided by 4, with OverflowException on a negative span, as cwi.
    /// </summary>
    internal static uint czs(CharPtrVector* s) => checked((uint)((long)((ulong)(*(int*)des((CharPtrVectorBase*)s) - *(int*)det((CharPtrVectorBase*)s))) >> 2));

    /// <summary>
    /// There is no bounds check, so _Pos must be below the count, as the callers ensure.
    /// </summary>
    internal static sbyte** czr(CharPtrVector* s, uint _Pos) => *edy((CharPtrVectorBase*)s) + _Pos;
}
