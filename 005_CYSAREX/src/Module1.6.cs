using System.Runtime.InteropServices;
using libts.service.ios.framework;
using std;

internal unsafe partial class Module1
{
    /// <summary>
    /// Iterators are equal when they hold the same slot; dfe checks nothing.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool czx(aeu* _This, aeu* _Right)
    {
        dfe(_This, _Right);
        return *(ContactRelatedNameData***)_This == *(ContactRelatedNameData***)_Right;
    }

    /// <summary>
    /// Pre-increment: one slot forward (4 bytes), returning the same iterator.
    /// </summary>
    internal static aeu* czy(aeu* _This)
    {
        (*(ContactRelatedNameData***)_This)++;
        return _This;
    }

    internal static ContactRelatedNameData** czz(aeu* _This) => *(ContactRelatedNameData***)_This;

    internal static aev* daa(aev* _This, ContactRelatedNameData** _Parg, _Container_base0* _Pvector)
    {
        dff((aeu*)_This, _Parg, _Pvector);
        return _This;
    }

    /// <summary>
    /// The list's three slot words: first at 0, one past the last live element at +4, one past the
    /// end of storage at +8.
    /// </summary>
    internal static ContactRelatedNameData*** dab(afv* _Myvec) => (ContactRelatedNameData***)((nint)dae(_Myvec) + 8);

    internal static ContactRelatedNameData*** dac(afv* _Myvec) => (ContactRelatedNameData***)((nint)ecl(_Myvec) + 4);

    internal static ContactRelatedNameData*** dad(afv* _Myvec) => (ContactRelatedNameData***)ecl(_Myvec);

    internal static afw* dae(afv* _Myvec) => dfc((ahf*)_Myvec);

    internal static afx* daf(afv* _Myvec) => dfd((ahf*)_Myvec);

    internal static void dag(afv* _This, afv* _Right) => cou((_Container_base0*)dae(_This), (_Container_base0*)dae(_Right));

    internal static afv* dah(afv* _This)
    {
        dnt((ahf*)_This, default(_Zero_then_variadic_args_t));
        return _This;
    }

    internal static void dai(aew* _This, ContactRelatedNameData** _First, ContactRelatedNameData** _Last) { }

    /// <summary>
    /// Same steps and order as ddv: orphan, destroy the live range, release the whole capacity,
    /// then null all three slots.
    /// </summary>
    internal static void daj(aew* _Myvec)
    {
        if (*eck((afv*)_Myvec) != null)
        {
            dfh((afv*)_Myvec);
            dfl(_Myvec, *eck((afv*)_Myvec), *ecj((afv*)_Myvec));
            dfg(daf((afv*)_Myvec), *eck((afv*)_Myvec), (uint)(*dab((afv*)_Myvec) - *eck((afv*)_Myvec)));
            *eck((afv*)_Myvec) = null;
            *ecj((afv*)_Myvec) = null;
            *dab((afv*)_Myvec) = null;
        }
    }

    /// <summary>
    /// Same rule as ddw: nothing when _Count more entries fit, the length error past the maximum,
    /// else one reallocation to the size the growth rule picks.
    /// </summary>
    internal static void dak(aew* _Newvec, uint _Count)
    {
        if (dfn(_Newvec) < _Count)
        {
            if (dfm(_Newvec) - cwi(_Newvec) < _Count)
                dfi(_Newvec);
            dfj(_Newvec, dfk(_Newvec, cwi(_Newvec) + _Count));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dal(aew* _Newvec, ContactRelatedNameData** _Ptr) => (nuint)_Ptr < (nuint)dlu(*dac((afv*)_Newvec)) && (nuint)dlu(*dad((afv*)_Newvec)) <= (nuint)_Ptr;

    /// <summary>
    /// The request would pass the maximum count: raises the native length error, which does not
    /// return.
    /// </summary>
    internal static void dfi(aew* _This)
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
    internal static void dfj(aew* _This, uint _Count)
    {
        uint _Size = cwi(_This);
        ContactRelatedNameData** _Newvec = djh(daf((afv*)_This), _Count);
        memcpy((void*)_Newvec, (void*)*eck((afv*)_This), _Size * 4u);
        dfh((afv*)_This);
        if (*eck((afv*)_This) != null)
        {
            dfl(_This, *eck((afv*)_This), *ecj((afv*)_This));
            dfg(daf((afv*)_This), *eck((afv*)_This), dji(_This));
        }
        *dab((afv*)_This) = _Newvec + _Count;
        *ecj((afv*)_This) = _Newvec + _Size;
        *eck((afv*)_This) = _Newvec;
    }

    internal static ContactRelatedNameData*** ecj(afv* _Myvec) => (ContactRelatedNameData***)((nint)dae(_Myvec) + 4);

    internal static ContactRelatedNameData*** eck(afv* _Myvec) => (ContactRelatedNameData***)dae(_Myvec);

    /// <summary>
    /// The largest count of 4-byte slots whose byte size fits in 32 bits: 4294967295 / 4.
    /// </summary>
    internal static uint dkq(aho* _This) => 1073741823u;

    internal static ContactRelatedNameData** dkr(aho* _This, uint _Count) => (ContactRelatedNameData**)blr(_Count, 4u, true);

    /// <summary>
    /// The allocators hold nothing, so handing one over is empty.
    /// </summary>
    internal static void dlr(afx* _Left, afx* _Right) { }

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
    internal static void dlv(afx* _Al, ContactRelatedNameData** _Ptr, ContactRelatedNameData** _Src) => *_Ptr = *_Src;

    internal static void dlw(afx* _Al, ContactRelatedNameData** _Ptr, ContactRelatedNameData** _Val) => *_Ptr = *_Val;

    /// <summary>
    /// The allocator part is empty, so building the pair only zeroes the three slot words: size and
    /// capacity read 0.
    /// </summary>
    internal static ahf* dnt(ahf* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    /// <summary>
    /// Slots are plain pointers: nothing to destroy. The records stay with whoever owns them.
    /// </summary>
    internal static void dod(ContactRelatedNameData** _First, ContactRelatedNameData** _Last, afx* _Al) { }

    internal static afx* eec(ahf* _This) => (afx*)_This;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dam(aex* _This, aex* _Right)
    {
        dfq(_This, _Right);
        return *(ContactIMData***)_This == *(ContactIMData***)_Right;
    }

    internal static aex* dan(aex* _This)
    {
        (*(ContactIMData***)_This)++;
        return _This;
    }

    internal static ContactIMData** dao(aex* _This) => *(ContactIMData***)_This;

    internal static aey* dap(aey* _This, ContactIMData** _Parg, _Container_base0* _Pvector)
    {
        dfr((aex*)_This, _Parg, _Pvector);
        return _This;
    }

    internal static ContactIMData*** daq(afz* _Myvec) => (ContactIMData***)((nint)dat(_Myvec) + 8);

    internal static ContactIMData*** dar(afz* _Myvec) => (ContactIMData***)((nint)ecq(_Myvec) + 4);

    internal static ContactIMData*** das(afz* _Myvec) => (ContactIMData***)ecq(_Myvec);

    internal static aga* dat(afz* _Myvec) => dfo((ahg*)_Myvec);

    internal static agb* dau(afz* _Myvec) => dfp((ahg*)_Myvec);

    internal static void dav(afz* _This, afz* _Right) => cou((_Container_base0*)dat(_This), (_Container_base0*)dat(_Right));

    internal static afz* daw(afz* _This)
    {
        dnu((ahg*)_This, default(_Zero_then_variadic_args_t));
        return _This;
    }

    internal static void dax(aez* _This, ContactIMData** _First, ContactIMData** _Last) { }

    internal static void day(aez* _Myvec)
    {
        if (*ecp((afz*)_Myvec) != null)
        {
            dft((afz*)_Myvec);
            dfx(_Myvec, *ecp((afz*)_Myvec), *eco((afz*)_Myvec));
            dfs(dau((afz*)_Myvec), *ecp((afz*)_Myvec), (uint)(*daq((afz*)_Myvec) - *ecp((afz*)_Myvec)));
            *ecp((afz*)_Myvec) = null;
            *eco((afz*)_Myvec) = null;
            *daq((afz*)_Myvec) = null;
        }
    }

    internal static void daz(aez* _Newvec, uint _Count)
    {
        if (dfz(_Newvec) < _Count)
        {
            if (dfy(_Newvec) - cwt(_Newvec) < _Count)
                dfu(_Newvec);
            dfv(_Newvec, dfw(_Newvec, cwt(_Newvec) + _Count));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dba(aez* _Newvec, ContactIMData** _Ptr) => (nuint)_Ptr < (nuint)dma(*dar((afz*)_Newvec)) && (nuint)dma(*das((afz*)_Newvec)) <= (nuint)_Ptr;

    internal static void dfu(aez* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void dfv(aez* _This, uint _Count)
    {
        uint _Size = cwt(_This);
        ContactIMData** _Newvec = djl(dau((afz*)_This), _Count);
        memcpy((void*)_Newvec, (void*)*ecp((afz*)_This), _Size * 4u);
        dft((afz*)_This);
        if (*ecp((afz*)_This) != null)
        {
            dfx(_This, *ecp((afz*)_This), *eco((afz*)_This));
            dfs(dau((afz*)_This), *ecp((afz*)_This), djm(_This));
        }
        *daq((afz*)_This) = _Newvec + _Count;
        *eco((afz*)_This) = _Newvec + _Size;
        *ecp((afz*)_This) = _Newvec;
    }

    internal static ContactIMData*** eco(afz* _Myvec) => (ContactIMData***)((nint)dat(_Myvec) + 4);

    internal static ContactIMData*** ecp(afz* _Myvec) => (ContactIMData***)dat(_Myvec);

    internal static uint dks(ahp* _This) => 1073741823u;

    internal static ContactIMData** dkt(ahp* _This, uint _Count) => (ContactIMData**)blr(_Count, 4u, true);

    internal static void dlx(agb* _Left, agb* _Right) { }

    internal static void dly(ContactIMData*** _Left, ContactIMData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactIMData** dlz(ContactIMData** _Val) => _Val;

    internal static ContactIMData** dma(ContactIMData** _Ptr) => _Ptr;

    internal static void dmb(agb* _Al, ContactIMData** _Ptr, ContactIMData** _Src) => *_Ptr = *_Src;

    internal static void dmc(agb* _Al, ContactIMData** _Ptr, ContactIMData** _Val) => *_Ptr = *_Val;

    internal static ahg* dnu(ahg* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    internal static void dof(ContactIMData** _First, ContactIMData** _Last, agb* _Al) { }

    internal static agb* eee(ahg* _This) => (agb*)_This;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dbb(afa* _This, afa* _Right)
    {
        dgc(_This, _Right);
        return *(ContactDateData***)_This == *(ContactDateData***)_Right;
    }

    internal static afa* dbc(afa* _This)
    {
        (*(ContactDateData***)_This)++;
        return _This;
    }

    internal static ContactDateData** dbd(afa* _This) => *(ContactDateData***)_This;

    internal static afb* dbe(afb* _This, ContactDateData** _Parg, _Container_base0* _Pvector)
    {
        dgd((afa*)_This, _Parg, _Pvector);
        return _This;
    }

    internal static ContactDateData*** dbf(agd* _Myvec) => (ContactDateData***)((nint)dbi(_Myvec) + 8);

    internal static ContactDateData*** dbg(agd* _Myvec) => (ContactDateData***)((nint)ecv(_Myvec) + 4);

    internal static ContactDateData*** dbh(agd* _Myvec) => (ContactDateData***)ecv(_Myvec);

    internal static age* dbi(agd* _Myvec) => dga((ahh*)_Myvec);

    internal static agf* dbj(agd* _Myvec) => dgb((ahh*)_Myvec);

    internal static void dbk(agd* _This, agd* _Right) => cou((_Container_base0*)dbi(_This), (_Container_base0*)dbi(_Right));

    internal static agd* dbl(agd* _This)
    {
        dnv((ahh*)_This, default(_Zero_then_variadic_args_t));
        return _This;
    }

    internal static void dbm(afc* _This, ContactDateData** _First, ContactDateData** _Last) { }

    internal static void dbn(afc* _Myvec)
    {
        if (*ecu((agd*)_Myvec) != null)
        {
            dgf((agd*)_Myvec);
            dgj(_Myvec, *ecu((agd*)_Myvec), *ect((agd*)_Myvec));
            dge(dbj((agd*)_Myvec), *ecu((agd*)_Myvec), (uint)(*dbf((agd*)_Myvec) - *ecu((agd*)_Myvec)));
            *ecu((agd*)_Myvec) = null;
            *ect((agd*)_Myvec) = null;
            *dbf((agd*)_Myvec) = null;
        }
    }

    internal static void dbo(afc* _Newvec, uint _Count)
    {
        if (dgl(_Newvec) < _Count)
        {
            if (dgk(_Newvec) - cxe(_Newvec) < _Count)
                dgg(_Newvec);
            dgh(_Newvec, dgi(_Newvec, cxe(_Newvec) + _Count));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dbp(afc* _Newvec, ContactDateData** _Ptr) => (nuint)_Ptr < (nuint)dmg(*dbg((agd*)_Newvec)) && (nuint)dmg(*dbh((agd*)_Newvec)) <= (nuint)_Ptr;

    internal static void dgg(afc* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void dgh(afc* _This, uint _Count)
    {
        uint _Size = cxe(_This);
        ContactDateData** _Newvec = djp(dbj((agd*)_This), _Count);
        memcpy((void*)_Newvec, (void*)*ecu((agd*)_This), _Size * 4u);
        dgf((agd*)_This);
        if (*ecu((agd*)_This) != null)
        {
            dgj(_This, *ecu((agd*)_This), *ect((agd*)_This));
            dge(dbj((agd*)_This), *ecu((agd*)_This), djq(_This));
        }
        *dbf((agd*)_This) = _Newvec + _Count;
        *ect((agd*)_This) = _Newvec + _Size;
        *ecu((agd*)_This) = _Newvec;
    }

    internal static ContactDateData*** ect(agd* _Myvec) => (ContactDateData***)((nint)dbi(_Myvec) + 4);

    internal static ContactDateData*** ecu(agd* _Myvec) => (ContactDateData***)dbi(_Myvec);

    internal static uint dku(ahq* _This) => 1073741823u;

    internal static ContactDateData** dkv(ahq* _This, uint _Count) => (ContactDateData**)blr(_Count, 4u, true);

    internal static void dmd(agf* _Left, agf* _Right) { }

    internal static void dme(ContactDateData*** _Left, ContactDateData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactDateData** dmf(ContactDateData** _Val) => _Val;

    internal static ContactDateData** dmg(ContactDateData** _Ptr) => _Ptr;

    internal static void dmh(agf* _Al, ContactDateData** _Ptr, ContactDateData** _Src) => *_Ptr = *_Src;

    internal static void dmi(agf* _Al, ContactDateData** _Ptr, ContactDateData** _Val) => *_Ptr = *_Val;

    internal static ahh* dnv(ahh* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    internal static void doh(ContactDateData** _First, ContactDateData** _Last, agf* _Al) { }

    internal static agf* eeg(ahh* _This) => (agf*)_This;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dbq(afd* _This, afd* _Right)
    {
        dgo(_This, _Right);
        return *(ContactUrlData***)_This == *(ContactUrlData***)_Right;
    }

    internal static afd* dbr(afd* _This)
    {
        (*(ContactUrlData***)_This)++;
        return _This;
    }

    internal static ContactUrlData** dbs(afd* _This) => *(ContactUrlData***)_This;

    internal static afe* dbt(afe* _This, ContactUrlData** _Parg, _Container_base0* _Pvector)
    {
        dgp((afd*)_This, _Parg, _Pvector);
        return _This;
    }

    internal static ContactUrlData*** dbu(agh* _Myvec) => (ContactUrlData***)((nint)dbx(_Myvec) + 8);

    internal static ContactUrlData*** dbv(agh* _Myvec) => (ContactUrlData***)((nint)eda(_Myvec) + 4);

    internal static ContactUrlData*** dbw(agh* _Myvec) => (ContactUrlData***)eda(_Myvec);

    internal static agi* dbx(agh* _Myvec) => dgm((ahi*)_Myvec);

    internal static agj* dby(agh* _Myvec) => dgn((ahi*)_Myvec);

    internal static void dbz(agh* _This, agh* _Right) => cou((_Container_base0*)dbx(_This), (_Container_base0*)dbx(_Right));

    internal static agh* dca(agh* _This)
    {
        dnw((ahi*)_This, default(_Zero_then_variadic_args_t));
        return _This;
    }

    internal static void dcb(aff* _This, ContactUrlData** _First, ContactUrlData** _Last) { }

    internal static void dcc(aff* _Myvec)
    {
        if (*ecz((agh*)_Myvec) != null)
        {
            dgr((agh*)_Myvec);
            dgv(_Myvec, *ecz((agh*)_Myvec), *ecy((agh*)_Myvec));
            dgq(dby((agh*)_Myvec), *ecz((agh*)_Myvec), (uint)(*dbu((agh*)_Myvec) - *ecz((agh*)_Myvec)));
            *ecz((agh*)_Myvec) = null;
            *ecy((agh*)_Myvec) = null;
            *dbu((agh*)_Myvec) = null;
        }
    }

    internal static void dcd(aff* _Newvec, uint _Count)
    {
        if (dgx(_Newvec) < _Count)
        {
            if (dgw(_Newvec) - cxp(_Newvec) < _Count)
                dgs(_Newvec);
            dgt(_Newvec, dgu(_Newvec, cxp(_Newvec) + _Count));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dce(aff* _Newvec, ContactUrlData** _Ptr) => (nuint)_Ptr < (nuint)dmm(*dbv((agh*)_Newvec)) && (nuint)dmm(*dbw((agh*)_Newvec)) <= (nuint)_Ptr;

    internal static void dgs(aff* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void dgt(aff* _This, uint _Count)
    {
        uint _Size = cxp(_This);
        ContactUrlData** _Newvec = djt(dby((agh*)_This), _Count);
        memcpy((void*)_Newvec, (void*)*ecz((agh*)_This), _Size * 4u);
        dgr((agh*)_This);
        if (*ecz((agh*)_This) != null)
        {
            dgv(_This, *ecz((agh*)_This), *ecy((agh*)_This));
            dgq(dby((agh*)_This), *ecz((agh*)_This), dju(_This));
        }
        *dbu((agh*)_This) = _Newvec + _Count;
        *ecy((agh*)_This) = _Newvec + _Size;
        *ecz((agh*)_This) = _Newvec;
    }

    internal static uint dju(aff* _This) => (uint)(*(int*)ecx((agh*)_This) - *(int*)dbw((agh*)_This) >> 2);

    internal static void djv(ahr* _This, ContactUrlData** _Ptr, uint _Count) => bls((void*)_Ptr, _Count, 4u);

    internal static ContactUrlData*** ecx(agh* _Myvec) => (ContactUrlData***)((nint)eda(_Myvec) + 8);

    internal static ContactUrlData*** ecy(agh* _Myvec) => (ContactUrlData***)((nint)dbx(_Myvec) + 4);

    internal static ContactUrlData*** ecz(agh* _Myvec) => (ContactUrlData***)dbx(_Myvec);

    internal static agj* edb(agh* _Myvec) => eei((ahi*)_Myvec);

    internal static uint dkw(ahr* _This) => 1073741823u;

    internal static ContactUrlData** dkx(ahr* _This, uint _Count) => (ContactUrlData**)blr(_Count, 4u, true);

    internal static void dmj(agj* _Left, agj* _Right) { }

    internal static void dmk(ContactUrlData*** _Left, ContactUrlData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactUrlData** dml(ContactUrlData** _Val) => _Val;

    internal static ContactUrlData** dmm(ContactUrlData** _Ptr) => _Ptr;

    internal static void dmn(agj* _Al, ContactUrlData** _Ptr, ContactUrlData** _Src) => *_Ptr = *_Src;

    internal static void dmo(agj* _Al, ContactUrlData** _Ptr, ContactUrlData** _Val) => *_Ptr = *_Val;

    internal static ahi* dnw(ahi* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    internal static void doj(ContactUrlData** _First, ContactUrlData** _Last, agj* _Al) { }

    internal static agj* eei(ahi* _This) => (agj*)_This;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dcf(afg* _This, afg* _Right)
    {
        dha(_This, _Right);
        return *(ContactEmailData***)_This == *(ContactEmailData***)_Right;
    }

    internal static afg* dcg(afg* _This)
    {
        (*(ContactEmailData***)_This)++;
        return _This;
    }

    internal static ContactEmailData** dch(afg* _This) => *(ContactEmailData***)_This;

    internal static afh* dci(afh* _This, ContactEmailData** _Parg, _Container_base0* _Pvector)
    {
        dhb((afg*)_This, _Parg, _Pvector);
        return _This;
    }

    internal static ContactEmailData*** dcj(agl* _Myvec) => (ContactEmailData***)((nint)dcm(_Myvec) + 8);

    internal static ContactEmailData*** dck(agl* _Myvec) => (ContactEmailData***)((nint)edf(_Myvec) + 4);

    internal static ContactEmailData*** dcl(agl* _Myvec) => (ContactEmailData***)edf(_Myvec);

    internal static agm* dcm(agl* _Myvec) => dgy((ahj*)_Myvec);

    internal static agn* dcn(agl* _Myvec) => dgz((ahj*)_Myvec);

    internal static void dco(agl* _This, agl* _Right) => cou((_Container_base0*)dcm(_This), (_Container_base0*)dcm(_Right));

    internal static agl* dcp(agl* _This)
    {
        dnx((ahj*)_This, default(_Zero_then_variadic_args_t));
        return _This;
    }

    internal static void dcq(afi* _This, ContactEmailData** _First, ContactEmailData** _Last) { }

    internal static void dcr(afi* _Myvec)
    {
        if (*ede((agl*)_Myvec) != null)
        {
            dhd((agl*)_Myvec);
            dhh(_Myvec, *ede((agl*)_Myvec), *edd((agl*)_Myvec));
            dhc(dcn((agl*)_Myvec), *ede((agl*)_Myvec), (uint)(*dcj((agl*)_Myvec) - *ede((agl*)_Myvec)));
            *ede((agl*)_Myvec) = null;
            *edd((agl*)_Myvec) = null;
            *dcj((agl*)_Myvec) = null;
        }
    }

    internal static void dcs(afi* _Newvec, uint _Count)
    {
        if (dhj(_Newvec) < _Count)
        {
            if (dhi(_Newvec) - cya(_Newvec) < _Count)
                dhe(_Newvec);
            dhf(_Newvec, dhg(_Newvec, cya(_Newvec) + _Count));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dct(afi* _Newvec, ContactEmailData** _Ptr) => (nuint)_Ptr < (nuint)dms(*dck((agl*)_Newvec)) && (nuint)dms(*dcl((agl*)_Newvec)) <= (nuint)_Ptr;

    internal static void dhe(afi* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void dhf(afi* _This, uint _Count)
    {
        uint _Size = cya(_This);
        ContactEmailData** _Newvec = djx(dcn((agl*)_This), _Count);
        memcpy((void*)_Newvec, (void*)*ede((agl*)_This), _Size * 4u);
        dhd((agl*)_This);
        if (*ede((agl*)_This) != null)
        {
            dhh(_This, *ede((agl*)_This), *edd((agl*)_This));
            dhc(dcn((agl*)_This), *ede((agl*)_This), djy(_This));
        }
        *dcj((agl*)_This) = _Newvec + _Count;
        *edd((agl*)_This) = _Newvec + _Size;
        *ede((agl*)_This) = _Newvec;
    }

    internal static uint djw(agn* _This, _Nil _Secure_on) => dky((ahs*)_This);

    internal static ContactEmailData** djx(agn* _This, uint _Count) => dkz((ahs*)_This, _Count);

    internal static uint djy(afi* _This) => (uint)(*(int*)edc((agl*)_This) - *(int*)dcl((agl*)_This) >> 2);

    internal static void djz(ahs* _This, ContactEmailData** _Ptr, uint _Count) => bls((void*)_Ptr, _Count, 4u);

    internal static ContactEmailData*** edc(agl* _Myvec) => (ContactEmailData***)((nint)edf(_Myvec) + 8);

    internal static ContactEmailData*** edd(agl* _Myvec) => (ContactEmailData***)((nint)dcm(_Myvec) + 4);

    internal static ContactEmailData*** ede(agl* _Myvec) => (ContactEmailData***)dcm(_Myvec);

    internal static agn* edg(agl* _Myvec) => eek((ahj*)_Myvec);

    internal static uint dky(ahs* _This) => 1073741823u;

    internal static ContactEmailData** dkz(ahs* _This, uint _Count) => (ContactEmailData**)blr(_Count, 4u, true);

    internal static void dmp(agn* _Left, agn* _Right) { }

    internal static void dmq(ContactEmailData*** _Left, ContactEmailData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactEmailData** dmr(ContactEmailData** _Val) => _Val;

    internal static ContactEmailData** dms(ContactEmailData** _Ptr) => _Ptr;

    internal static void dmt(agn* _Al, ContactEmailData** _Ptr, ContactEmailData** _Src) => *_Ptr = *_Src;

    internal static void dmu(agn* _Al, ContactEmailData** _Ptr, ContactEmailData** _Val) => *_Ptr = *_Val;

    internal static ahj* dnx(ahj* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    internal static void dol(ContactEmailData** _First, ContactEmailData** _Last, agn* _Al) { }

    internal static agm* eej(ahj* _This) => (agm*)_This;

    internal static agn* eek(ahj* _This) => (agn*)_This;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool dcu(afj* _This, afj* _Right)
    {
        dhm(_This, _Right);
        return *(ContactPhoneNumberData***)_This == *(ContactPhoneNumberData***)_Right;
    }

    internal static afj* dcv(afj* _This)
    {
        (*(ContactPhoneNumberData***)_This)++;
        return _This;
    }

    internal static ContactPhoneNumberData** dcw(afj* _This) => *(ContactPhoneNumberData***)_This;

    internal static afk* dcx(afk* _This, ContactPhoneNumberData** _Parg, _Container_base0* _Pvector)
    {
        dhn((afj*)_This, _Parg, _Pvector);
        return _This;
    }

    internal static ContactPhoneNumberData*** dcy(agp* _Myvec) => (ContactPhoneNumberData***)((nint)ddb(_Myvec) + 8);

    internal static ContactPhoneNumberData*** dcz(agp* _Myvec) => (ContactPhoneNumberData***)((nint)edk(_Myvec) + 4);

    internal static ContactPhoneNumberData*** dda(agp* _Myvec) => (ContactPhoneNumberData***)edk(_Myvec);

    internal static agq* ddb(agp* _Myvec) => dhk((ahk*)_Myvec);

    internal static agr* ddc(agp* _Myvec) => dhl((ahk*)_Myvec);

    internal static void ddd(agp* _This, agp* _Right) => cou((_Container_base0*)ddb(_This), (_Container_base0*)ddb(_Right));

    internal static agp* dde(agp* _This)
    {
        dny((ahk*)_This, default(_Zero_then_variadic_args_t));
        return _This;
    }

    internal static void ddf(afl* _This, ContactPhoneNumberData** _First, ContactPhoneNumberData** _Last) { }

    internal static void ddg(afl* _Myvec)
    {
        if (*edj((agp*)_Myvec) != null)
        {
            dhp((agp*)_Myvec);
            dht(_Myvec, *edj((agp*)_Myvec), *edi((agp*)_Myvec));
            dho(ddc((agp*)_Myvec), *edj((agp*)_Myvec), (uint)(*dcy((agp*)_Myvec) - *edj((agp*)_Myvec)));
            *edj((agp*)_Myvec) = null;
            *edi((agp*)_Myvec) = null;
            *dcy((agp*)_Myvec) = null;
        }
    }

    internal static void ddh(afl* _Newvec, uint _Count)
    {
        if (dhv(_Newvec) < _Count)
        {
            if (dhu(_Newvec) - cyl(_Newvec) < _Count)
                dhq(_Newvec);
            dhr(_Newvec, dhs(_Newvec, cyl(_Newvec) + _Count));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ddi(afl* _Newvec, ContactPhoneNumberData** _Ptr) => (nuint)_Ptr < (nuint)dmy(*dcz((agp*)_Newvec)) && (nuint)dmy(*dda((agp*)_Newvec)) <= (nuint)_Ptr;

    internal static void dhq(afl* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void dhr(afl* _This, uint _Count)
    {
        uint _Size = cyl(_This);
        ContactPhoneNumberData** _Newvec = dkb(ddc((agp*)_This), _Count);
        memcpy((void*)_Newvec, (void*)*edj((agp*)_This), _Size * 4u);
        dhp((agp*)_This);
        if (*edj((agp*)_This) != null)
        {
            dht(_This, *edj((agp*)_This), *edi((agp*)_This));
            dho(ddc((agp*)_This), *edj((agp*)_This), dkc(_This));
        }
        *dcy((agp*)_This) = _Newvec + _Count;
        *edi((agp*)_This) = _Newvec + _Size;
        *edj((agp*)_This) = _Newvec;
    }

    internal static uint dka(agr* _This, _Nil _Secure_on) => dla((aht*)_This);

    internal static ContactPhoneNumberData** dkb(agr* _This, uint _Count) => dlb((aht*)_This, _Count);

    internal static uint dkc(afl* _This) => (uint)(*(int*)edh((agp*)_This) - *(int*)dda((agp*)_This) >> 2);

    internal static void dkd(aht* _This, ContactPhoneNumberData** _Ptr, uint _Count) => bls((void*)_Ptr, _Count, 4u);

    internal static ContactPhoneNumberData*** edh(agp* _Myvec) => (ContactPhoneNumberData***)((nint)edk(_Myvec) + 8);

    internal static ContactPhoneNumberData*** edi(agp* _Myvec) => (ContactPhoneNumberData***)((nint)ddb(_Myvec) + 4);

    internal static ContactPhoneNumberData*** edj(agp* _Myvec) => (ContactPhoneNumberData***)ddb(_Myvec);

    internal static agr* edl(agp* _Myvec) => eem((ahk*)_Myvec);

    internal static uint dla(aht* _This) => 1073741823u;

    internal static ContactPhoneNumberData** dlb(aht* _This, uint _Count) => (ContactPhoneNumberData**)blr(_Count, 4u, true);

    internal static void dmv(agr* _Left, agr* _Right) { }

    internal static void dmw(ContactPhoneNumberData*** _Left, ContactPhoneNumberData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactPhoneNumberData** dmx(ContactPhoneNumberData** _Val) => _Val;

    internal static ContactPhoneNumberData** dmy(ContactPhoneNumberData** _Ptr) => _Ptr;

    internal static void dmz(agr* _Al, ContactPhoneNumberData** _Ptr, ContactPhoneNumberData** _Src) => *_Ptr = *_Src;

    internal static void dna(agr* _Al, ContactPhoneNumberData** _Ptr, ContactPhoneNumberData** _Val) => *_Ptr = *_Val;

    internal static ahk* dny(ahk* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    internal static void don(ContactPhoneNumberData** _First, ContactPhoneNumberData** _Last, agr* _Al) { }

    internal static agq* eel(ahk* _This) => (agq*)_This;

    internal static agr* eem(ahk* _This) => (agr*)_This;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ddj(afm* _This, afm* _Right)
    {
        dhy(_This, _Right);
        return *(ContactAddressData***)_This == *(ContactAddressData***)_Right;
    }

    internal static afm* ddk(afm* _This)
    {
        (*(ContactAddressData***)_This)++;
        return _This;
    }

    internal static ContactAddressData** ddl(afm* _This) => *(ContactAddressData***)_This;

    internal static afn* ddm(afn* _This, ContactAddressData** _Parg, _Container_base0* _Pvector)
    {
        dhz((afm*)_This, _Parg, _Pvector);
        return _This;
    }

    internal static ContactAddressData*** ddn(agt* _Myvec) => (ContactAddressData***)((nint)ddq(_Myvec) + 8);

    internal static ContactAddressData*** ddo(agt* _Myvec) => (ContactAddressData***)((nint)edp(_Myvec) + 4);

    internal static ContactAddressData*** ddp(agt* _Myvec) => (ContactAddressData***)edp(_Myvec);

    internal static agu* ddq(agt* _Myvec) => dhw((ahl*)_Myvec);

    internal static agv* ddr(agt* _Myvec) => dhx((ahl*)_Myvec);

    internal static void dds(agt* _This, agt* _Right) => cou((_Container_base0*)ddq(_This), (_Container_base0*)ddq(_Right));

    internal static void dic(afo* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void did(afo* _This, uint _Count)
    {
        uint _Size = cyw(_This);
        ContactAddressData** _Newvec = dkf(ddr((agt*)_This), _Count);
        memcpy((void*)_Newvec, (void*)*edo((agt*)_This), _Size * 4u);
        dib((agt*)_This);
        if (*edo((agt*)_This) != null)
        {
            dif(_This, *edo((agt*)_This), *edn((agt*)_This));
            dia(ddr((agt*)_This), *edo((agt*)_This), dkg(_This));
        }
        *ddn((agt*)_This) = _Newvec + _Count;
        *edn((agt*)_This) = _Newvec + _Size;
        *edo((agt*)_This) = _Newvec;
    }

    internal static uint dke(agv* _This, _Nil _Secure_on) => dlc((ahu*)_This);

    internal static ContactAddressData** dkf(agv* _This, uint _Count) => dld((ahu*)_This, _Count);

    internal static uint dkg(afo* _This) => (uint)(*(int*)edm((agt*)_This) - *(int*)ddp((agt*)_This) >> 2);

    internal static void dkh(ahu* _This, ContactAddressData** _Ptr, uint _Count) => bls((void*)_Ptr, _Count, 4u);

    internal static ContactAddressData*** edm(agt* _Myvec) => (ContactAddressData***)((nint)edp(_Myvec) + 8);

    internal static ContactAddressData*** edn(agt* _Myvec) => (ContactAddressData***)((nint)ddq(_Myvec) + 4);

    internal static ContactAddressData*** edo(agt* _Myvec) => (ContactAddressData***)ddq(_Myvec);

    internal static agv* edq(agt* _Myvec) => eeo((ahl*)_Myvec);

    internal static uint dlc(ahu* _This) => 1073741823u;

    internal static ContactAddressData** dld(ahu* _This, uint _Count) => (ContactAddressData**)blr(_Count, 4u, true);

    internal static void dnb(agv* _Left, agv* _Right) { }

    internal static void dnc(ContactAddressData*** _Left, ContactAddressData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactAddressData** dnd(ContactAddressData** _Val) => _Val;

    internal static ContactAddressData** dne(ContactAddressData** _Ptr) => _Ptr;

    internal static void dnf(agv* _Al, ContactAddressData** _Ptr, ContactAddressData** _Src) => *_Ptr = *_Src;

    internal static void dng(agv* _Al, ContactAddressData** _Ptr, ContactAddressData** _Val) => *_Ptr = *_Val;

    internal static ahl* dnz(ahl* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    internal static void dop(ContactAddressData** _First, ContactAddressData** _Last, agv* _Al) { }

    internal static agu* een(ahl* _This) => (agu*)_This;

    internal static agv* eeo(ahl* _This) => (agv*)_This;

    internal static void dio(afr* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void dip(afr* _This, uint _Count)
    {
        uint _Size = czh(_This);
        ContactGroupData** _Newvec = dkj(deg((agx*)_This), _Count);
        memcpy((void*)_Newvec, (void*)*edt((agx*)_This), _Size * 4u);
        din((agx*)_This);
        if (*edt((agx*)_This) != null)
        {
            dir(_This, *edt((agx*)_This), *eds((agx*)_This));
            dim(deg((agx*)_This), *edt((agx*)_This), dkk(_This));
        }
        *dec((agx*)_This) = _Newvec + _Count;
        *eds((agx*)_This) = _Newvec + _Size;
        *edt((agx*)_This) = _Newvec;
    }

    internal static uint dki(agz* _This, _Nil _Secure_on) => dle((ahv*)_This);

    internal static ContactGroupData** dkj(agz* _This, uint _Count) => dlf((ahv*)_This, _Count);

    internal static uint dkk(afr* _This) => (uint)(*(int*)edr((agx*)_This) - *(int*)dee((agx*)_This) >> 2);

    internal static void dkl(ahv* _This, ContactGroupData** _Ptr, uint _Count) => bls((void*)_Ptr, _Count, 4u);

    internal static ContactGroupData*** edr(agx* _Myvec) => (ContactGroupData***)((nint)edu(_Myvec) + 8);

    internal static agz* edv(agx* _Myvec) => eeq((ahm*)_Myvec);

    internal static uint dle(ahv* _This) => 1073741823u;

    internal static ContactGroupData** dlf(ahv* _This, uint _Count) => (ContactGroupData**)blr(_Count, 4u, true);

    internal static void dnh(agz* _Left, agz* _Right) { }

    internal static void dni(ContactGroupData*** _Left, ContactGroupData*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static ContactGroupData** dnj(ContactGroupData** _Val) => _Val;

    internal static ContactGroupData** dnk(ContactGroupData** _Ptr) => _Ptr;

    internal static void dnl(agz* _Al, ContactGroupData** _Ptr, ContactGroupData** _Src) => *_Ptr = *_Src;

    internal static void dnm(agz* _Al, ContactGroupData** _Ptr, ContactGroupData** _Val) => *_Ptr = *_Val;

    internal static ahm* doa(ahm* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    internal static void dor(ContactGroupData** _First, ContactGroupData** _Last, agz* _Al) { }

    internal static agy* eep(ahm* _This) => (agy*)_This;

    internal static agz* eeq(ahm* _This) => (agz*)_This;

    internal static void dja(afu* _This)
    {
        fixed (byte* text = m_VectorTooLong)
        {
            RaiseErrorA((sbyte*)text);
        }
    }

    internal static void djb(afu* _This, uint _Count)
    {
        uint _Size = czs(_This);
        sbyte** _Newvec = dkn(dev((ahb*)_This), _Count);
        memcpy((void*)_Newvec, (void*)*edy((ahb*)_This), _Size * 4u);
        diz((ahb*)_This);
        if (*edy((ahb*)_This) != null)
        {
            djd(_This, *edy((ahb*)_This), *edx((ahb*)_This));
            diy(dev((ahb*)_This), *edy((ahb*)_This), dko(_This));
        }
        *der((ahb*)_This) = _Newvec + _Count;
        *edx((ahb*)_This) = _Newvec + _Size;
        *edy((ahb*)_This) = _Newvec;
    }

    internal static uint dkm(ahd* _This, _Nil _Secure_on) => dlg((ahw*)_This);

    internal static sbyte** dkn(ahd* _This, uint _Count) => dlh((ahw*)_This, _Count);

    internal static uint dko(afu* _This) => (uint)(*(int*)edw((ahb*)_This) - *(int*)det((ahb*)_This) >> 2);

    internal static void dkp(ahw* _This, sbyte** _Ptr, uint _Count) => bls((void*)_Ptr, _Count, 4u);

    internal static sbyte*** edw(ahb* _Myvec) => (sbyte***)((nint)edz(_Myvec) + 8);

    internal static ahd* eea(ahb* _Myvec) => ees((ahn*)_Myvec);

    internal static uint dlg(ahw* _This) => 1073741823u;

    internal static sbyte** dlh(ahw* _This, uint _Count) => (sbyte**)blr(_Count, 4u, true);

    internal static void dnn(ahd* _Left, ahd* _Right) { }

    internal static void dno(sbyte*** _Left, sbyte*** _Right)
    {
        *_Left = *_Right;
        *_Right = null;
    }

    internal static sbyte** dnq(sbyte** _Ptr) => _Ptr;

    internal static ahn* dob(ahn* _This, _Zero_then_variadic_args_t tag)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    internal static void dot(sbyte** _First, sbyte** _Last, ahd* _Al) { }

    internal static ahc* eer(ahn* _This) => (ahc*)_This;

    internal static ahd* ees(ahn* _This) => (ahd*)_This;

    /// <summary>
    /// Byte span divided by 4, with OverflowException on a negative span, as cwi.
    /// </summary>
    internal static uint czs(afu* s) => checked((uint)((long)((ulong)(*(int*)des((ahb*)s) - *(int*)det((ahb*)s))) >> 2));

    /// <summary>
    /// There is no bounds check, so _Pos must be below the count, as the callers ensure.
    /// </summary>
    internal static sbyte** czr(afu* s, uint _Pos) => *edy((ahb*)s) + _Pos;
}
