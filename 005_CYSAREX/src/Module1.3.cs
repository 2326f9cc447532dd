using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using libts.service.ios.framework;
using CYSAREX.Foundation.Struct;
using std;

internal partial class Module1
{
	/// <summary>
	/// Returns the web address at index, or null when index is negative or not below the list's
	/// count. The list sits 116 bytes into the CContact.
	/// </summary>
	internal unsafe static ContactUrlData* cvh(CContact* s, int index)
	{
		ContactUrlData* sl=null;
		// index >= 0 is tested before the uint cast, so a negative index is turned away here. This
		// check matters because cxo does no bounds checking of its own.
		if ((index >= 0) && (uint)index < cxp((aff*)((byte*)s + 116)))
		{
			sl = *cxo((aff*)((byte*)s + 116), (uint)index);
		}
		return sl;
	}
	
	/// <summary>
	/// Works like cvh, for dates. The list sits at offset 128 and an out-of-range index gives null.
	/// </summary>
	internal unsafe static ContactDateData* cvi(CContact* s, int index)
	{
		ContactDateData* sl=null;
		if ((index >= 0) && (uint)index < cxe((afc*)((byte*)s + 128)))
		{
			sl = *cxd((afc*)((byte*)s + 128), (uint)index);
		}
		return sl;
	}
	
	/// <summary>
	/// Works like cvh, for instant-messaging accounts. The list sits at offset 140 and an
	/// out-of-range index gives null.
	/// </summary>
	internal unsafe static ContactIMData* cvj(CContact* s, int index)
	{
		ContactIMData* sl=null;
		if ((index >= 0) && (uint)index < cwt((aez*)((byte*)s + 140)))
		{
			sl = *cws((aez*)((byte*)s + 140), (uint)index);
		}
		return sl;
	}
	
	/// <summary>
	/// Works like cvh, for related names. The list sits at offset 152 and an out-of-range index
	/// gives null.
	/// </summary>
	internal unsafe static ContactRelatedNameData* cvk(CContact* s, int index)
	{
		ContactRelatedNameData* sl=null;
		if ((index >= 0) && (uint)index < cwi((aew*)((byte*)s + 152)))
		{
			sl = *cwh((aew*)((byte*)s + 152), (uint)index);
		}
		return sl;
	}
		  
	internal unsafe static void cvs(CContact* s)
	{
	}
	
	/// <summary>
	/// U1 makes the bool cross to native callers as a single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cwc(aeu* s, aeu* _Right)
	{
		// Inequality is only ever the negation of czx, so the two can never disagree.
		return !czx(s, _Right);
	}
	
	internal unsafe static aev* cwd(aev* s)
	{
		czy((aeu*)s);
		return s;
	}
	
	internal unsafe static ContactRelatedNameData** cwe(aev* s)
	{
		return czz((aeu*)s);
	}
	
	/// <summary>
	/// Assigning a list to itself leaves it unchanged. Otherwise each call pairs a field of s with
	/// the same field of _Right.
	/// </summary>
	internal unsafe static void cwf(aew* s, aew* _Right)
	{
		if (s != _Right)
		{
			dlr(daf((afv*)s), daf((afv*)_Right));
			dag((afv*)s, (afv*)_Right);
			dls(eck((afv*)s), eck((afv*)_Right));
			dls(ecj((afv*)s), ecj((afv*)_Right));
			dls(dab((afv*)s), dab((afv*)_Right));
		}
	}
	
	/// <summary>
	/// Appends _Val. eck holds the first slot, ecj the slot one past the last used one, and dab the
	/// slot one past the storage. So ecj == dab means the list is full.
	/// </summary>
	internal unsafe static void cwg(aew* s, ContactRelatedNameData** _Val)
	{
		uint num;
		// When dal holds for _Val, its place is kept as a slot offset rather than a raw pointer.
		// dak may move the storage, and the pointer could then be stale.
		if (dal(s, dlt(_Val)))
		{
			// The byte distance is divided by the 4-byte slot size. For example, _Val 8 bytes past
			// the first slot gives num 2.
			num = (uint)(((long)dlt(_Val) - (long)dlu(*eck((afv*)s))) >> 2);
			if (*ecj((afv*)s) == *dab((afv*)s))
			{
				// The list grows only when every slot is used, and then by one slot.
				dak(s, 1u);
			}
			dai(s, *ecj((afv*)s), *ecj((afv*)s));
			// The source is rebuilt as *eck + num after any growth. The end only advances by 4
			// once the new slot is written, so the count never includes an unwritten slot.
			dlv(daf((afv*)s), dlu(*ecj((afv*)s)), *eck((afv*)s) + num);
			*(int*)ecj((afv*)s) += 4;
		}
		else
		{
			if (*ecj((afv*)s) == *dab((afv*)s))
			{
				dak(s, 1u);
			}
			dai(s, *ecj((afv*)s), *ecj((afv*)s));
			// On this path _Val is passed on exactly as given.
			dlw(daf((afv*)s), dlu(*ecj((afv*)s)), _Val);
			*(int*)ecj((afv*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below cwi(s), as cvk ensures. The step is in whole
	/// slots: _Pos 2 lands 8 bytes past the first slot.
	/// </summary>
	internal unsafe static ContactRelatedNameData** cwh(aew* s, uint _Pos)
	{
		return *eck((afv*)s) + _Pos;
	}
	
	/// <summary>
	/// The count is the byte span divided by 4. For example, a 12-byte span holds 3 entries. In the
	/// checked context, a negative span makes the cast to ulong throw OverflowException instead of
	/// giving a huge count.
	/// </summary>
	internal unsafe static uint cwi(aew* s)
	{
		return checked((uint)((long)((ulong)(*(int*)dac((afv*)s) - *(int*)dad((afv*)s))) >> 2));
	}
	
	/// <summary>
	/// Starts t at the one-past-last slot. cwk starts it at the first slot, so on an empty list
	/// both give the same position.
	/// </summary>
	internal unsafe static aev* cwj(aew* s, aev* t)
	{
		daa(t, *ecj((afv*)s), (_Container_base0*)dae((afv*)s));
		return t;
	}
	
	internal unsafe static aev* cwk(aew* s, aev* t)
	{
		daa(t, *eck((afv*)s), (_Container_base0*)dae((afv*)s));
		return t;
	}
	
	internal unsafe static void cwl(aew* s)
	{
		daj(s);
	}
	
	internal unsafe static aew* cwm(aew* s)
	{
		dah((afv*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cwn(aex* s, aex* _Right)
	{
		return !dam(s, _Right);
	}
	
	internal unsafe static aey* cwo(aey* s)
	{
		dan((aex*)s);
		return s;
	}
	
	internal unsafe static ContactIMData** cwp(aey* s)
	{
		return dao((aex*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as cwf, for instant-messaging lists.
	/// </summary>
	internal unsafe static void cwq(aez* s, aez* _Right)
	{
		if (s != _Right)
		{
			dlx(dau((afz*)s), dau((afz*)_Right));
			dav((afz*)s, (afz*)_Right);
			dly(ecp((afz*)s), ecp((afz*)_Right));
			dly(eco((afz*)s), eco((afz*)_Right));
			dly(daq((afz*)s), daq((afz*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as cwg. The offset num survives growth by daz.
	/// </summary>
	internal unsafe static void cwr(aez* s, ContactIMData** _Val)
	{
		uint num;
		if (dba(s, dlz(_Val)))
		{
			num = (uint)(((long)dlz(_Val) - (long)dma(*ecp((afz*)s))) >> 2);
			if (*eco((afz*)s) == *daq((afz*)s))
			{
				daz(s, 1u);
			}
			dax(s, *eco((afz*)s), *eco((afz*)s));
			dmb(dau((afz*)s), dma(*eco((afz*)s)), *ecp((afz*)s) + num);
			*(int*)eco((afz*)s) += 4;
		}
		else
		{
			if (*eco((afz*)s) == *daq((afz*)s))
			{
				daz(s, 1u);
			}
			dax(s, *eco((afz*)s), *eco((afz*)s));
			dmc(dau((afz*)s), dma(*eco((afz*)s)), _Val);
			*(int*)eco((afz*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below cwt(s).
	/// </summary>
	internal unsafe static ContactIMData** cws(aez* s, uint _Pos)
	{
		return *ecp((afz*)s) + _Pos;
	}
	
	/// <summary>
	/// Same count as cwi: byte span divided by 4, with OverflowException on a negative span.
	/// </summary>
	internal unsafe static uint cwt(aez* s)
	{
		return checked((uint)((long)((ulong)(*(int*)dar((afz*)s) - *(int*)das((afz*)s))) >> 2));
	}
	
	internal unsafe static aey* cwu(aez* s, aey* t)
	{
		dap(t, *eco((afz*)s), (_Container_base0*)dat((afz*)s));
		return t;
	}
	
	internal unsafe static aey* cwv(aez* s, aey* t)
	{
		dap(t, *ecp((afz*)s), (_Container_base0*)dat((afz*)s));
		return t;
	}
	
	internal unsafe static void cww(aez* s)
	{
		day(s);
	}
	
	internal unsafe static aez* cwx(aez* s)
	{
		daw((afz*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cwy(afa* s, afa* _Right)
	{
		return !dbb(s, _Right);
	}
	
	internal unsafe static afb* cwz(afb* s)
	{
		dbc((afa*)s);
		return s;
	}
	
	internal unsafe static ContactDateData** cxa(afb* s)
	{
		return dbd((afa*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as cwf, for date lists.
	/// </summary>
	internal unsafe static void cxb(afc* s, afc* _Right)
	{
		if (s != _Right)
		{
			dmd(dbj((agd*)s), dbj((agd*)_Right));
			dbk((agd*)s, (agd*)_Right);
			dme(ecu((agd*)s), ecu((agd*)_Right));
			dme(ect((agd*)s), ect((agd*)_Right));
			dme(dbf((agd*)s), dbf((agd*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as cwg. The offset num survives growth by dbo.
	/// </summary>
	internal unsafe static void cxc(afc* s, ContactDateData** _Val)
	{
		uint num;
		if (dbp(s, dmf(_Val)))
		{
			num = (uint)(((long)dmf(_Val) - (long)dmg(*ecu((agd*)s))) >> 2);
			if (*ect((agd*)s) == *dbf((agd*)s))
			{
				dbo(s, 1u);
			}
			dbm(s, *ect((agd*)s), *ect((agd*)s));
			dmh(dbj((agd*)s), dmg(*ect((agd*)s)), *ecu((agd*)s) + num);
			*(int*)ect((agd*)s) += 4;
		}
		else
		{
			if (*ect((agd*)s) == *dbf((agd*)s))
			{
				dbo(s, 1u);
			}
			dbm(s, *ect((agd*)s), *ect((agd*)s));
			dmi(dbj((agd*)s), dmg(*ect((agd*)s)), _Val);
			*(int*)ect((agd*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below cxe(s).
	/// </summary>
	internal unsafe static ContactDateData** cxd(afc* s, uint _Pos)
	{
		return *ecu((agd*)s) + _Pos;
	}
	
	/// <summary>
	/// Byte span divided by 4. For example, 8 bytes gives 2 dates.
	/// </summary>
	internal unsafe static uint cxe(afc* s)
	{
		return checked((uint)((long)((ulong)(*(int*)dbg((agd*)s) - *(int*)dbh((agd*)s))) >> 2));
	}
	
	internal unsafe static afb* cxf(afc* s, afb* t)
	{
		dbe(t, *ect((agd*)s), (_Container_base0*)dbi((agd*)s));
		return t;
	}
	
	internal unsafe static afb* cxg(afc* s, afb* t)
	{
		dbe(t, *ecu((agd*)s), (_Container_base0*)dbi((agd*)s));
		return t;
	}
	
	internal unsafe static void cxh(afc* s)
	{
		dbn(s);
	}
	
	internal unsafe static afc* cxi(afc* s)
	{
		dbl((agd*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cxj(afd* s, afd* _Right)
	{
		return !dbq(s, _Right);
	}
	
	internal unsafe static afe* cxk(afe* s)
	{
		dbr((afd*)s);
		return s;
	}
	
	internal unsafe static ContactUrlData** cxl(afe* s)
	{
		return dbs((afd*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as cwf, for web address lists.
	/// </summary>
	internal unsafe static void cxm(aff* s, aff* _Right)
	{
		if (s != _Right)
		{
			dmj(dby((agh*)s), dby((agh*)_Right));
			dbz((agh*)s, (agh*)_Right);
			dmk(ecz((agh*)s), ecz((agh*)_Right));
			dmk(ecy((agh*)s), ecy((agh*)_Right));
			dmk(dbu((agh*)s), dbu((agh*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as cwg. The offset num survives growth by dcd.
	/// </summary>
	internal unsafe static void cxn(aff* s, ContactUrlData** _Val)
	{
		uint num;
		if (dce(s, dml(_Val)))
		{
			num = (uint)(((long)dml(_Val) - (long)dmm(*ecz((agh*)s))) >> 2);
			if (*ecy((agh*)s) == *dbu((agh*)s))
			{
				dcd(s, 1u);
			}
			dcb(s, *ecy((agh*)s), *ecy((agh*)s));
			dmn(dby((agh*)s), dmm(*ecy((agh*)s)), *ecz((agh*)s) + num);
			*(int*)ecy((agh*)s) += 4;
		}
		else
		{
			if (*ecy((agh*)s) == *dbu((agh*)s))
			{
				dcd(s, 1u);
			}
			dcb(s, *ecy((agh*)s), *ecy((agh*)s));
			dmo(dby((agh*)s), dmm(*ecy((agh*)s)), _Val);
			*(int*)ecy((agh*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below cxp(s).
	/// </summary>
	internal unsafe static ContactUrlData** cxo(aff* s, uint _Pos)
	{
		return *ecz((agh*)s) + _Pos;
	}
	
	/// <summary>
	/// Byte span divided by 4, with OverflowException on a negative span.
	/// </summary>
	internal unsafe static uint cxp(aff* s)
	{
		return checked((uint)((long)((ulong)(*(int*)dbv((agh*)s) - *(int*)dbw((agh*)s))) >> 2));
	}
	
	internal unsafe static afe* cxq(aff* s, afe* t)
	{
		dbt(t, *ecy((agh*)s), (_Container_base0*)dbx((agh*)s));
		return t;
	}
	
	internal unsafe static afe* cxr(aff* s, afe* t)
	{
		dbt(t, *ecz((agh*)s), (_Container_base0*)dbx((agh*)s));
		return t;
	}
	
	internal unsafe static void cxs(aff* s)
	{
		dcc(s);
	}
	
	internal unsafe static aff* cxt(aff* s)
	{
		dca((agh*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cxu(afg* s, afg* _Right)
	{
		return !dcf(s, _Right);
	}
	
	internal unsafe static afh* cxv(afh* s)
	{
		dcg((afg*)s);
		return s;
	}
	
	internal unsafe static ContactEmailData** cxw(afh* s)
	{
		return dch((afg*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as cwf, for email lists.
	/// </summary>
	internal unsafe static void cxx(afi* s, afi* _Right)
	{
		if (s != _Right)
		{
			dmp(dcn((agl*)s), dcn((agl*)_Right));
			dco((agl*)s, (agl*)_Right);
			dmq(ede((agl*)s), ede((agl*)_Right));
			dmq(edd((agl*)s), edd((agl*)_Right));
			dmq(dcj((agl*)s), dcj((agl*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as cwg. The offset num survives growth by dcs.
	/// </summary>
	internal unsafe static void cxy(afi* s, ContactEmailData** _Val)
	{
		uint num;
		if (dct(s, dmr(_Val)))
		{
			num = (uint)(((long)dmr(_Val) - (long)dms(*ede((agl*)s))) >> 2);
			if (*edd((agl*)s) == *dcj((agl*)s))
			{
				dcs(s, 1u);
			}
			dcq(s, *edd((agl*)s), *edd((agl*)s));
			dmt(dcn((agl*)s), dms(*edd((agl*)s)), *ede((agl*)s) + num);
			*(int*)edd((agl*)s) += 4;
		}
		else
		{
			if (*edd((agl*)s) == *dcj((agl*)s))
			{
				dcs(s, 1u);
			}
			dcq(s, *edd((agl*)s), *edd((agl*)s));
			dmu(dcn((agl*)s), dms(*edd((agl*)s)), _Val);
			*(int*)edd((agl*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below cya(s).
	/// </summary>
	internal unsafe static ContactEmailData** cxz(afi* s, uint _Pos)
	{
		return *ede((agl*)s) + _Pos;
	}
	
	/// <summary>
	/// Byte span divided by 4, with OverflowException on a negative span.
	/// </summary>
	internal unsafe static uint cya(afi* s)
	{
		return checked((uint)((long)((ulong)(*(int*)dck((agl*)s) - *(int*)dcl((agl*)s))) >> 2));
	}
	
	internal unsafe static afh* cyb(afi* s, afh* t)
	{
		dci(t, *edd((agl*)s), (_Container_base0*)dcm((agl*)s));
		return t;
	}
	
	internal unsafe static afh* cyc(afi* s, afh* t)
	{
		dci(t, *ede((agl*)s), (_Container_base0*)dcm((agl*)s));
		return t;
	}
	
	internal unsafe static void cyd(afi* s)
	{
		dcr(s);
	}
	
	internal unsafe static afi* cye(afi* s)
	{
		dcp((agl*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cyf(afj* s, afj* _Right)
	{
		return !dcu(s, _Right);
	}
	
	internal unsafe static afk* cyg(afk* s)
	{
		dcv((afj*)s);
		return s;
	}
	
	internal unsafe static ContactPhoneNumberData** cyh(afk* s)
	{
		return dcw((afj*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as cwf, for phone number lists.
	/// </summary>
	internal unsafe static void cyi(afl* s, afl* _Right)
	{
		if (s != _Right)
		{
			dmv(ddc((agp*)s), ddc((agp*)_Right));
			ddd((agp*)s, (agp*)_Right);
			dmw(edj((agp*)s), edj((agp*)_Right));
			dmw(edi((agp*)s), edi((agp*)_Right));
			dmw(dcy((agp*)s), dcy((agp*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as cwg. The offset num survives growth by ddh.
	/// </summary>
	internal unsafe static void cyj(afl* s, ContactPhoneNumberData** _Val)
	{
		uint num;
		if (ddi(s, dmx(_Val)))
		{
			num = (uint)(((long)dmx(_Val) - (long)dmy(*edj((agp*)s))) >> 2);
			if (*edi((agp*)s) == *dcy((agp*)s))
			{
				ddh(s, 1u);
			}
			ddf(s, *edi((agp*)s), *edi((agp*)s));
			dmz(ddc((agp*)s), dmy(*edi((agp*)s)), *edj((agp*)s) + num);
			*(int*)edi((agp*)s) += 4;
		}
		else
		{
			if (*edi((agp*)s) == *dcy((agp*)s))
			{
				ddh(s, 1u);
			}
			ddf(s, *edi((agp*)s), *edi((agp*)s));
			dna(ddc((agp*)s), dmy(*edi((agp*)s)), _Val);
			*(int*)edi((agp*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below cyl(s).
	/// </summary>
	internal unsafe static ContactPhoneNumberData** cyk(afl* s, uint _Pos)
	{
		return *edj((agp*)s) + _Pos;
	}
	
	/// <summary>
	/// Byte span divided by 4, with OverflowException on a negative span.
	/// </summary>
	internal unsafe static uint cyl(afl* s)
	{
		return checked((uint)((long)((ulong)(*(int*)dcz((agp*)s) - *(int*)dda((agp*)s))) >> 2));
	}
	
	internal unsafe static afk* cym(afl* s, afk* t)
	{
		dcx(t, *edi((agp*)s), (_Container_base0*)ddb((agp*)s));
		return t;
	}
	
	internal unsafe static afk* cyn(afl* s, afk* t)
	{
		dcx(t, *edj((agp*)s), (_Container_base0*)ddb((agp*)s));
		return t;
	}
	
	internal unsafe static void cyo(afl* s)
	{
		ddg(s);
	}
	
	internal unsafe static afl* cyp(afl* s)
	{
		dde((agp*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cyq(afm* s, afm* _Right)
	{
		return !ddj(s, _Right);
	}
	
	internal unsafe static afn* cyr(afn* s)
	{
		ddk((afm*)s);
		return s;
	}
	
	internal unsafe static ContactAddressData** cys(afn* s)
	{
		return ddl((afm*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as cwf, for address lists.
	/// </summary>
	internal unsafe static void cyt(afo* s, afo* _Right)
	{
		if (s != _Right)
		{
			dnb(ddr((agt*)s), ddr((agt*)_Right));
			dds((agt*)s, (agt*)_Right);
			dnc(edo((agt*)s), edo((agt*)_Right));
			dnc(edn((agt*)s), edn((agt*)_Right));
			dnc(ddn((agt*)s), ddn((agt*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as cwg. The offset num survives growth by ddw.
	/// </summary>
	internal unsafe static void cyu(afo* s, ContactAddressData** _Val)
	{
		uint num;
		if (ddx(s, dnd(_Val)))
		{
			num = (uint)(((long)dnd(_Val) - (long)dne(*edo((agt*)s))) >> 2);
			if (*edn((agt*)s) == *ddn((agt*)s))
			{
				ddw(s, 1u);
			}
			ddu(s, *edn((agt*)s), *edn((agt*)s));
			dnf(ddr((agt*)s), dne(*edn((agt*)s)), *edo((agt*)s) + num);
			*(int*)edn((agt*)s) += 4;
		}
		else
		{
			if (*edn((agt*)s) == *ddn((agt*)s))
			{
				ddw(s, 1u);
			}
			ddu(s, *edn((agt*)s), *edn((agt*)s));
			dng(ddr((agt*)s), dne(*edn((agt*)s)), _Val);
			*(int*)edn((agt*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below cyw(s).
	/// </summary>
	internal unsafe static ContactAddressData** cyv(afo* s, uint _Pos)
	{
		return *edo((agt*)s) + _Pos;
	}
	
	/// <summary>
	/// Byte span divided by 4, with OverflowException on a negative span.
	/// </summary>
	internal unsafe static uint cyw(afo* s)
	{
		return checked((uint)((long)((ulong)(*(int*)ddo((agt*)s) - *(int*)ddp((agt*)s))) >> 2));
	}
	
	internal unsafe static afn* cyx(afo* s, afn* t)
	{
		ddm(t, *edn((agt*)s), (_Container_base0*)ddq((agt*)s));
		return t;
	}
	
	internal unsafe static afn* cyy(afo* s, afn* t)
	{
		ddm(t, *edo((agt*)s), (_Container_base0*)ddq((agt*)s));
		return t;
	}
	
	internal unsafe static void cyz(afo* s)
	{
		ddv(s);
	}
	
	internal unsafe static afo* cza(afo* s)
	{
		ddt((agt*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool czb(afp* s, afp* _Right)
	{
		return !ddy(s, _Right);
	}
	
	internal unsafe static afq* czc(afq* s)
	{
		ddz((afp*)s);
		return s;
	}
	
	internal unsafe static ContactGroupData** czd(afq* s)
	{
		return dea((afp*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as cwf, for group lists.
	/// </summary>
	internal unsafe static void cze(afr* s, afr* _Right)
	{
		if (s != _Right)
		{
			dnh(deg((agx*)s), deg((agx*)_Right));
			deh((agx*)s, (agx*)_Right);
			dni(edt((agx*)s), edt((agx*)_Right));
			dni(eds((agx*)s), eds((agx*)_Right));
			dni(dec((agx*)s), dec((agx*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as cwg. The offset num survives growth by del.
	/// </summary>
	internal unsafe static void czf(afr* s, ContactGroupData** _Val)
	{
		uint num;
		if (dem(s, dnj(_Val)))
		{
			num = (uint)(((long)dnj(_Val) - (long)dnk(*edt((agx*)s))) >> 2);
			if (*eds((agx*)s) == *dec((agx*)s))
			{
				del(s, 1u);
			}
			dej(s, *eds((agx*)s), *eds((agx*)s));
			dnl(deg((agx*)s), dnk(*eds((agx*)s)), *edt((agx*)s) + num);
			*(int*)eds((agx*)s) += 4;
		}
		else
		{
			if (*eds((agx*)s) == *dec((agx*)s))
			{
				del(s, 1u);
			}
			dej(s, *eds((agx*)s), *eds((agx*)s));
			dnm(deg((agx*)s), dnk(*eds((agx*)s)), _Val);
			*(int*)eds((agx*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below czh(s).
	/// </summary>
	internal unsafe static ContactGroupData** czg(afr* s, uint _Pos)
	{
		return *edt((agx*)s) + _Pos;
	}
	
	/// <summary>
	/// Byte span divided by 4, with OverflowException on a negative span.
	/// </summary>
	internal unsafe static uint czh(afr* s)
	{
		return checked((uint)((long)((ulong)(*(int*)ded((agx*)s) - *(int*)dee((agx*)s))) >> 2));
	}
	
	internal unsafe static afq* czi(afr* s, afq* t)
	{
		deb(t, *eds((agx*)s), (_Container_base0*)def((agx*)s));
		return t;
	}
	
	internal unsafe static afq* czj(afr* s, afq* t)
	{
		deb(t, *edt((agx*)s), (_Container_base0*)def((agx*)s));
		return t;
	}
	
	internal unsafe static void czk(afr* s)
	{
		dek(s);
	}
	
	internal unsafe static afr* czl(afr* s)
	{
		dei((agx*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool czm(afs* s, afs* _Right)
	{
		return !den(s, _Right);
	}
	
	internal unsafe static aft* czn(aft* s)
	{
		deo((afs*)s);
		return s;
	}
	
	internal unsafe static sbyte** czo(aft* s)
	{
		return dep((afs*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as cwf, for lists of text pointers.
	/// </summary>
	internal unsafe static void czp(afu* s, afu* _Right)
	{
		if (s != _Right)
		{
			dnn(dev((ahb*)s), dev((ahb*)_Right));
			dew((ahb*)s, (ahb*)_Right);
			dno(edy((ahb*)s), edy((ahb*)_Right));
			dno(edx((ahb*)s), edx((ahb*)_Right));
			dno(der((ahb*)s), der((ahb*)_Right));
		}
	}
}
