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
		if ((index >= 0) && (uint)index < cxp((UrlVector*)((byte*)s + 116)))
		{
			sl = *cxo((UrlVector*)((byte*)s + 116), (uint)index);
		}
		return sl;
	}
	
	/// <summary>
	/// Works like cvh, for dates. The list sits at offset 128 and an out-of-range index gives null.
	/// </summary>
	internal unsafe static ContactDateData* cvi(CContact* s, int index)
	{
		ContactDateData* sl=null;
		if ((index >= 0) && (uint)index < cxe((DateVector*)((byte*)s + 128)))
		{
			sl = *cxd((DateVector*)((byte*)s + 128), (uint)index);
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
		if ((index >= 0) && (uint)index < cwt((IMVector*)((byte*)s + 140)))
		{
			sl = *cws((IMVector*)((byte*)s + 140), (uint)index);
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
		if ((index >= 0) && (uint)index < cwi((RelatedNameVector*)((byte*)s + 152)))
		{
			sl = *cwh((RelatedNameVector*)((byte*)s + 152), (uint)index);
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
	internal unsafe static bool cwc(RelatedNameConstIterator* s, RelatedNameConstIterator* _Right)
	{
		// Inequality is only ever the negation of czx, so the two can never disagree.
		return !czx(s, _Right);
	}
	
	internal unsafe static RelatedNameIterator* cwd(RelatedNameIterator* s)
	{
		czy((RelatedNameConstIterator*)s);
		return s;
	}
	
	internal unsafe static ContactRelatedNameData** cwe(RelatedNameIterator* s)
	{
		return czz((RelatedNameConstIterator*)s);
	}
	
	/// <summary>
	/// Assigning a list to itself leaves it unchanged. Otherwise each call pairs a field of s with
	/// the same field of _Right.
	/// </summary>
	internal unsafe static void cwf(RelatedNameVector* s, RelatedNameVector* _Right)
	{
		if (s != _Right)
		{
			dlr(daf((RelatedNameVectorBase*)s), daf((RelatedNameVectorBase*)_Right));
			dag((RelatedNameVectorBase*)s, (RelatedNameVectorBase*)_Right);
			dls(eck((RelatedNameVectorBase*)s), eck((RelatedNameVectorBase*)_Right));
			dls(ecj((RelatedNameVectorBase*)s), ecj((RelatedNameVectorBase*)_Right));
			dls(dab((RelatedNameVectorBase*)s), dab((RelatedNameVectorBase*)_Right));
		}
	}
	
	/// <summary>
	/// Appends _Val. eck holds the first slot, ecj the slot one past the last used one, and dab the
	/// slot one past the storage. So ecj == dab means the list is full.
	/// </summary>
	internal unsafe static void cwg(RelatedNameVector* s, ContactRelatedNameData** _Val)
	{
		uint num;
		// When dal holds for _Val, its place is kept as a slot offset rather than a raw pointer.
		// dak may move the storage, and the pointer could then be stale.
		if (dal(s, dlt(_Val)))
		{
			// The byte distance is divided by the 4-byte slot size. For example, _Val 8 bytes past
			// the first slot gives num 2.
			num = (uint)(((long)dlt(_Val) - (long)dlu(*eck((RelatedNameVectorBase*)s))) >> 2);
			if (*ecj((RelatedNameVectorBase*)s) == *dab((RelatedNameVectorBase*)s))
			{
				// The list grows only when every slot is used, and then by one slot.
				dak(s, 1u);
			}
			dai(s, *ecj((RelatedNameVectorBase*)s), *ecj((RelatedNameVectorBase*)s));
			// The source is rebuilt as *eck + num after any growth. The end only advances by 4
			// once the new slot is written, so the count never includes an unwritten slot.
			dlv(daf((RelatedNameVectorBase*)s), dlu(*ecj((RelatedNameVectorBase*)s)), *eck((RelatedNameVectorBase*)s) + num);
			*(int*)ecj((RelatedNameVectorBase*)s) += 4;
		}
		else
		{
			if (*ecj((RelatedNameVectorBase*)s) == *dab((RelatedNameVectorBase*)s))
			{
				dak(s, 1u);
			}
			dai(s, *ecj((RelatedNameVectorBase*)s), *ecj((RelatedNameVectorBase*)s));
			// On this path _Val is passed on exactly as given.
			dlw(daf((RelatedNameVectorBase*)s), dlu(*ecj((RelatedNameVectorBase*)s)), _Val);
			*(int*)ecj((RelatedNameVectorBase*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below cwi(s), as cvk ensures. The step is in whole
	/// slots: _Pos 2 lands 8 bytes past the first slot.
	/// </summary>
	internal unsafe static ContactRelatedNameData** cwh(RelatedNameVector* s, uint _Pos)
	{
		return *eck((RelatedNameVectorBase*)s) + _Pos;
	}
	
	/// <summary>
	/// The count is the byte span divided by 4. For example, a 12-byte span holds 3 entries. In the
	/// checked context, a negative span makes the cast to ulong throw OverflowException instead of
	/// giving a huge count.
	/// </summary>
	internal unsafe static uint cwi(RelatedNameVector* s)
	{
		return checked((uint)((long)((ulong)(*(int*)dac((RelatedNameVectorBase*)s) - *(int*)dad((RelatedNameVectorBase*)s))) >> 2));
	}
	
	/// <summary>
	/// Starts t at the one-past-last slot. cwk starts it at the first slot, so on an empty list
	/// both give the same position.
	/// </summary>
	internal unsafe static RelatedNameIterator* cwj(RelatedNameVector* s, RelatedNameIterator* t)
	{
		daa(t, *ecj((RelatedNameVectorBase*)s), (_Container_base0*)dae((RelatedNameVectorBase*)s));
		return t;
	}
	
	internal unsafe static RelatedNameIterator* cwk(RelatedNameVector* s, RelatedNameIterator* t)
	{
		daa(t, *eck((RelatedNameVectorBase*)s), (_Container_base0*)dae((RelatedNameVectorBase*)s));
		return t;
	}
	
	internal unsafe static void cwl(RelatedNameVector* s)
	{
		daj(s);
	}
	
	internal unsafe static RelatedNameVector* cwm(RelatedNameVector* s)
	{
		dah((RelatedNameVectorBase*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cwn(IMConstIterator* s, IMConstIterator* _Right)
	{
		return !dam(s, _Right);
	}
	
	internal unsafe static IMIterator* cwo(IMIterator* s)
	{
		dan((IMConstIterator*)s);
		return s;
	}
	
	internal unsafe static ContactIMData** cwp(IMIterator* s)
	{
		return dao((IMConstIterator*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as cwf, for instant-messaging lists.
	/// </summary>
	internal unsafe static void cwq(IMVector* s, IMVector* _Right)
	{
		if (s != _Right)
		{
			dlx(dau((IMVectorBase*)s), dau((IMVectorBase*)_Right));
			dav((IMVectorBase*)s, (IMVectorBase*)_Right);
			dly(ecp((IMVectorBase*)s), ecp((IMVectorBase*)_Right));
			dly(eco((IMVectorBase*)s), eco((IMVectorBase*)_Right));
			dly(daq((IMVectorBase*)s), daq((IMVectorBase*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as cwg. The offset num survives growth by daz.
	/// </summary>
	internal unsafe static void cwr(IMVector* s, ContactIMData** _Val)
	{
		uint num;
		if (dba(s, dlz(_Val)))
		{
			num = (uint)(((long)dlz(_Val) - (long)dma(*ecp((IMVectorBase*)s))) >> 2);
			if (*eco((IMVectorBase*)s) == *daq((IMVectorBase*)s))
			{
				daz(s, 1u);
			}
			dax(s, *eco((IMVectorBase*)s), *eco((IMVectorBase*)s));
			dmb(dau((IMVectorBase*)s), dma(*eco((IMVectorBase*)s)), *ecp((IMVectorBase*)s) + num);
			*(int*)eco((IMVectorBase*)s) += 4;
		}
		else
		{
			if (*eco((IMVectorBase*)s) == *daq((IMVectorBase*)s))
			{
				daz(s, 1u);
			}
			dax(s, *eco((IMVectorBase*)s), *eco((IMVectorBase*)s));
			dmc(dau((IMVectorBase*)s), dma(*eco((IMVectorBase*)s)), _Val);
			*(int*)eco((IMVectorBase*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below cwt(s).
	/// </summary>
	internal unsafe static ContactIMData** cws(IMVector* s, uint _Pos)
	{
		return *ecp((IMVectorBase*)s) + _Pos;
	}
	
	/// <summary>
	/// Same count as cwi: byte span divided by 4, with OverflowException on a negative span.
	/// </summary>
	internal unsafe static uint cwt(IMVector* s)
	{
		return checked((uint)((long)((ulong)(*(int*)dar((IMVectorBase*)s) - *(int*)das((IMVectorBase*)s))) >> 2));
	}
	
	internal unsafe static IMIterator* cwu(IMVector* s, IMIterator* t)
	{
		dap(t, *eco((IMVectorBase*)s), (_Container_base0*)dat((IMVectorBase*)s));
		return t;
	}
	
	internal unsafe static IMIterator* cwv(IMVector* s, IMIterator* t)
	{
		dap(t, *ecp((IMVectorBase*)s), (_Container_base0*)dat((IMVectorBase*)s));
		return t;
	}
	
	internal unsafe static void cww(IMVector* s)
	{
		day(s);
	}
	
	internal unsafe static IMVector* cwx(IMVector* s)
	{
		daw((IMVectorBase*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cwy(DateConstIterator* s, DateConstIterator* _Right)
	{
		return !dbb(s, _Right);
	}
	
	internal unsafe static DateIterator* cwz(DateIterator* s)
	{
		dbc((DateConstIterator*)s);
		return s;
	}
	
	internal unsafe static ContactDateData** cxa(DateIterator* s)
	{
		return dbd((DateConstIterator*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as cwf, for date lists.
	/// </summary>
	internal unsafe static void cxb(DateVector* s, DateVector* _Right)
	{
		if (s != _Right)
		{
			dmd(dbj((DateVectorBase*)s), dbj((DateVectorBase*)_Right));
			dbk((DateVectorBase*)s, (DateVectorBase*)_Right);
			dme(ecu((DateVectorBase*)s), ecu((DateVectorBase*)_Right));
			dme(ect((DateVectorBase*)s), ect((DateVectorBase*)_Right));
			dme(dbf((DateVectorBase*)s), dbf((DateVectorBase*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as cwg. The offset num survives growth by dbo.
	/// </summary>
	internal unsafe static void cxc(DateVector* s, ContactDateData** _Val)
	{
		uint num;
		if (dbp(s, dmf(_Val)))
		{
			num = (uint)(((long)dmf(_Val) - (long)dmg(*ecu((DateVectorBase*)s))) >> 2);
			if (*ect((DateVectorBase*)s) == *dbf((DateVectorBase*)s))
			{
				dbo(s, 1u);
			}
			dbm(s, *ect((DateVectorBase*)s), *ect((DateVectorBase*)s));
			dmh(dbj((DateVectorBase*)s), dmg(*ect((DateVectorBase*)s)), *ecu((DateVectorBase*)s) + num);
			*(int*)ect((DateVectorBase*)s) += 4;
		}
		else
		{
			if (*ect((DateVectorBase*)s) == *dbf((DateVectorBase*)s))
			{
				dbo(s, 1u);
			}
			dbm(s, *ect((DateVectorBase*)s), *ect((DateVectorBase*)s));
			dmi(dbj((DateVectorBase*)s), dmg(*ect((DateVectorBase*)s)), _Val);
			*(int*)ect((DateVectorBase*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below cxe(s).
	/// </summary>
	internal unsafe static ContactDateData** cxd(DateVector* s, uint _Pos)
	{
		return *ecu((DateVectorBase*)s) + _Pos;
	}
	
	/// <summary>
	/// Byte span divided by 4. For example, 8 bytes gives 2 dates.
	/// </summary>
	internal unsafe static uint cxe(DateVector* s)
	{
		return checked((uint)((long)((ulong)(*(int*)dbg((DateVectorBase*)s) - *(int*)dbh((DateVectorBase*)s))) >> 2));
	}
	
	internal unsafe static DateIterator* cxf(DateVector* s, DateIterator* t)
	{
		dbe(t, *ect((DateVectorBase*)s), (_Container_base0*)dbi((DateVectorBase*)s));
		return t;
	}
	
	internal unsafe static DateIterator* cxg(DateVector* s, DateIterator* t)
	{
		dbe(t, *ecu((DateVectorBase*)s), (_Container_base0*)dbi((DateVectorBase*)s));
		return t;
	}
	
	internal unsafe static void cxh(DateVector* s)
	{
		dbn(s);
	}
	
	internal unsafe static DateVector* cxi(DateVector* s)
	{
		dbl((DateVectorBase*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cxj(UrlConstIterator* s, UrlConstIterator* _Right)
	{
		return !dbq(s, _Right);
	}
	
	internal unsafe static UrlIterator* cxk(UrlIterator* s)
	{
		dbr((UrlConstIterator*)s);
		return s;
	}
	
	internal unsafe static ContactUrlData** cxl(UrlIterator* s)
	{
		return dbs((UrlConstIterator*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as cwf, for web address lists.
	/// </summary>
	internal unsafe static void cxm(UrlVector* s, UrlVector* _Right)
	{
		if (s != _Right)
		{
			dmj(dby((UrlVectorBase*)s), dby((UrlVectorBase*)_Right));
			dbz((UrlVectorBase*)s, (UrlVectorBase*)_Right);
			dmk(ecz((UrlVectorBase*)s), ecz((UrlVectorBase*)_Right));
			dmk(ecy((UrlVectorBase*)s), ecy((UrlVectorBase*)_Right));
			dmk(dbu((UrlVectorBase*)s), dbu((UrlVectorBase*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as cwg. The offset num survives growth by dcd.
	/// </summary>
	internal unsafe static void cxn(UrlVector* s, ContactUrlData** _Val)
	{
		uint num;
		if (dce(s, dml(_Val)))
		{
			num = (uint)(((long)dml(_Val) - (long)dmm(*ecz((UrlVectorBase*)s))) >> 2);
			if (*ecy((UrlVectorBase*)s) == *dbu((UrlVectorBase*)s))
			{
				dcd(s, 1u);
			}
			dcb(s, *ecy((UrlVectorBase*)s), *ecy((UrlVectorBase*)s));
			dmn(dby((UrlVectorBase*)s), dmm(*ecy((UrlVectorBase*)s)), *ecz((UrlVectorBase*)s) + num);
			*(int*)ecy((UrlVectorBase*)s) += 4;
		}
		else
		{
			if (*ecy((UrlVectorBase*)s) == *dbu((UrlVectorBase*)s))
			{
				dcd(s, 1u);
			}
			dcb(s, *ecy((UrlVectorBase*)s), *ecy((UrlVectorBase*)s));
			dmo(dby((UrlVectorBase*)s), dmm(*ecy((UrlVectorBase*)s)), _Val);
			*(int*)ecy((UrlVectorBase*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below cxp(s).
	/// </summary>
	internal unsafe static ContactUrlData** cxo(UrlVector* s, uint _Pos)
	{
		return *ecz((UrlVectorBase*)s) + _Pos;
	}
	
	/// <summary>
	/// Byte span divided by 4, with OverflowException on a negative span.
	/// </summary>
	internal unsafe static uint cxp(UrlVector* s)
	{
		return checked((uint)((long)((ulong)(*(int*)dbv((UrlVectorBase*)s) - *(int*)dbw((UrlVectorBase*)s))) >> 2));
	}
	
	internal unsafe static UrlIterator* cxq(UrlVector* s, UrlIterator* t)
	{
		dbt(t, *ecy((UrlVectorBase*)s), (_Container_base0*)dbx((UrlVectorBase*)s));
		return t;
	}
	
	internal unsafe static UrlIterator* cxr(UrlVector* s, UrlIterator* t)
	{
		dbt(t, *ecz((UrlVectorBase*)s), (_Container_base0*)dbx((UrlVectorBase*)s));
		return t;
	}
	
	internal unsafe static void cxs(UrlVector* s)
	{
		dcc(s);
	}
	
	internal unsafe static UrlVector* cxt(UrlVector* s)
	{
		dca((UrlVectorBase*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cxu(EmailConstIterator* s, EmailConstIterator* _Right)
	{
		return !dcf(s, _Right);
	}
	
	internal unsafe static EmailIterator* cxv(EmailIterator* s)
	{
		dcg((EmailConstIterator*)s);
		return s;
	}
	
	internal unsafe static ContactEmailData** cxw(EmailIterator* s)
	{
		return dch((EmailConstIterator*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as cwf, for email lists.
	/// </summary>
	internal unsafe static void cxx(EmailVector* s, EmailVector* _Right)
	{
		if (s != _Right)
		{
			dmp(dcn((EmailVectorBase*)s), dcn((EmailVectorBase*)_Right));
			dco((EmailVectorBase*)s, (EmailVectorBase*)_Right);
			dmq(ede((EmailVectorBase*)s), ede((EmailVectorBase*)_Right));
			dmq(edd((EmailVectorBase*)s), edd((EmailVectorBase*)_Right));
			dmq(dcj((EmailVectorBase*)s), dcj((EmailVectorBase*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as cwg. The offset num survives growth by dcs.
	/// </summary>
	internal unsafe static void cxy(EmailVector* s, ContactEmailData** _Val)
	{
		uint num;
		if (dct(s, dmr(_Val)))
		{
			num = (uint)(((long)dmr(_Val) - (long)dms(*ede((EmailVectorBase*)s))) >> 2);
			if (*edd((EmailVectorBase*)s) == *dcj((EmailVectorBase*)s))
			{
				dcs(s, 1u);
			}
			dcq(s, *edd((EmailVectorBase*)s), *edd((EmailVectorBase*)s));
			dmt(dcn((EmailVectorBase*)s), dms(*edd((EmailVectorBase*)s)), *ede((EmailVectorBase*)s) + num);
			*(int*)edd((EmailVectorBase*)s) += 4;
		}
		else
		{
			if (*edd((EmailVectorBase*)s) == *dcj((EmailVectorBase*)s))
			{
				dcs(s, 1u);
			}
			dcq(s, *edd((EmailVectorBase*)s), *edd((EmailVectorBase*)s));
			dmu(dcn((EmailVectorBase*)s), dms(*edd((EmailVectorBase*)s)), _Val);
			*(int*)edd((EmailVectorBase*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below cya(s).
	/// </summary>
	internal unsafe static ContactEmailData** cxz(EmailVector* s, uint _Pos)
	{
		return *ede((EmailVectorBase*)s) + _Pos;
	}
	
	/// <summary>
	/// Byte span divided by 4, with OverflowException on a negative span.
	/// </summary>
	internal unsafe static uint cya(EmailVector* s)
	{
		return checked((uint)((long)((ulong)(*(int*)dck((EmailVectorBase*)s) - *(int*)dcl((EmailVectorBase*)s))) >> 2));
	}
	
	internal unsafe static EmailIterator* cyb(EmailVector* s, EmailIterator* t)
	{
		dci(t, *edd((EmailVectorBase*)s), (_Container_base0*)dcm((EmailVectorBase*)s));
		return t;
	}
	
	internal unsafe static EmailIterator* cyc(EmailVector* s, EmailIterator* t)
	{
		dci(t, *ede((EmailVectorBase*)s), (_Container_base0*)dcm((EmailVectorBase*)s));
		return t;
	}
	
	internal unsafe static void cyd(EmailVector* s)
	{
		dcr(s);
	}
	
	internal unsafe static EmailVector* cye(EmailVector* s)
	{
		dcp((EmailVectorBase*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cyf(PhoneNumberConstIterator* s, PhoneNumberConstIterator* _Right)
	{
		return !dcu(s, _Right);
	}
	
	internal unsafe static PhoneNumberIterator* cyg(PhoneNumberIterator* s)
	{
		dcv((PhoneNumberConstIterator*)s);
		return s;
	}
	
	internal unsafe static ContactPhoneNumberData** cyh(PhoneNumberIterator* s)
	{
		return dcw((PhoneNumberConstIterator*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as cwf, for phone number lists.
	/// </summary>
	internal unsafe static void cyi(PhoneNumberVector* s, PhoneNumberVector* _Right)
	{
		if (s != _Right)
		{
			dmv(ddc((PhoneNumberVectorBase*)s), ddc((PhoneNumberVectorBase*)_Right));
			ddd((PhoneNumberVectorBase*)s, (PhoneNumberVectorBase*)_Right);
			dmw(edj((PhoneNumberVectorBase*)s), edj((PhoneNumberVectorBase*)_Right));
			dmw(edi((PhoneNumberVectorBase*)s), edi((PhoneNumberVectorBase*)_Right));
			dmw(dcy((PhoneNumberVectorBase*)s), dcy((PhoneNumberVectorBase*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as cwg. The offset num survives growth by ddh.
	/// </summary>
	internal unsafe static void cyj(PhoneNumberVector* s, ContactPhoneNumberData** _Val)
	{
		uint num;
		if (ddi(s, dmx(_Val)))
		{
			num = (uint)(((long)dmx(_Val) - (long)dmy(*edj((PhoneNumberVectorBase*)s))) >> 2);
			if (*edi((PhoneNumberVectorBase*)s) == *dcy((PhoneNumberVectorBase*)s))
			{
				ddh(s, 1u);
			}
			ddf(s, *edi((PhoneNumberVectorBase*)s), *edi((PhoneNumberVectorBase*)s));
			dmz(ddc((PhoneNumberVectorBase*)s), dmy(*edi((PhoneNumberVectorBase*)s)), *edj((PhoneNumberVectorBase*)s) + num);
			*(int*)edi((PhoneNumberVectorBase*)s) += 4;
		}
		else
		{
			if (*edi((PhoneNumberVectorBase*)s) == *dcy((PhoneNumberVectorBase*)s))
			{
				ddh(s, 1u);
			}
			ddf(s, *edi((PhoneNumberVectorBase*)s), *edi((PhoneNumberVectorBase*)s));
			dna(ddc((PhoneNumberVectorBase*)s), dmy(*edi((PhoneNumberVectorBase*)s)), _Val);
			*(int*)edi((PhoneNumberVectorBase*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below cyl(s).
	/// </summary>
	internal unsafe static ContactPhoneNumberData** cyk(PhoneNumberVector* s, uint _Pos)
	{
		return *edj((PhoneNumberVectorBase*)s) + _Pos;
	}
	
	/// <summary>
	/// Byte span divided by 4, with OverflowException on a negative span.
	/// </summary>
	internal unsafe static uint cyl(PhoneNumberVector* s)
	{
		return checked((uint)((long)((ulong)(*(int*)dcz((PhoneNumberVectorBase*)s) - *(int*)dda((PhoneNumberVectorBase*)s))) >> 2));
	}
	
	internal unsafe static PhoneNumberIterator* cym(PhoneNumberVector* s, PhoneNumberIterator* t)
	{
		dcx(t, *edi((PhoneNumberVectorBase*)s), (_Container_base0*)ddb((PhoneNumberVectorBase*)s));
		return t;
	}
	
	internal unsafe static PhoneNumberIterator* cyn(PhoneNumberVector* s, PhoneNumberIterator* t)
	{
		dcx(t, *edj((PhoneNumberVectorBase*)s), (_Container_base0*)ddb((PhoneNumberVectorBase*)s));
		return t;
	}
	
	internal unsafe static void cyo(PhoneNumberVector* s)
	{
		ddg(s);
	}
	
	internal unsafe static PhoneNumberVector* cyp(PhoneNumberVector* s)
	{
		dde((PhoneNumberVectorBase*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool cyq(AddressConstIterator* s, AddressConstIterator* _Right)
	{
		return !ddj(s, _Right);
	}
	
	internal unsafe static AddressIterator* cyr(AddressIterator* s)
	{
		ddk((AddressConstIterator*)s);
		return s;
	}
	
	internal unsafe static ContactAddressData** cys(AddressIterator* s)
	{
		return ddl((AddressConstIterator*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as cwf, for address lists.
	/// </summary>
	internal unsafe static void cyt(AddressVector* s, AddressVector* _Right)
	{
		if (s != _Right)
		{
			dnb(ddr((AddressVectorBase*)s), ddr((AddressVectorBase*)_Right));
			dds((AddressVectorBase*)s, (AddressVectorBase*)_Right);
			dnc(edo((AddressVectorBase*)s), edo((AddressVectorBase*)_Right));
			dnc(edn((AddressVectorBase*)s), edn((AddressVectorBase*)_Right));
			dnc(ddn((AddressVectorBase*)s), ddn((AddressVectorBase*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as cwg. The offset num survives growth by ddw.
	/// </summary>
	internal unsafe static void cyu(AddressVector* s, ContactAddressData** _Val)
	{
		uint num;
		if (ddx(s, dnd(_Val)))
		{
			num = (uint)(((long)dnd(_Val) - (long)dne(*edo((AddressVectorBase*)s))) >> 2);
			if (*edn((AddressVectorBase*)s) == *ddn((AddressVectorBase*)s))
			{
				ddw(s, 1u);
			}
			ddu(s, *edn((AddressVectorBase*)s), *edn((AddressVectorBase*)s));
			dnf(ddr((AddressVectorBase*)s), dne(*edn((AddressVectorBase*)s)), *edo((AddressVectorBase*)s) + num);
			*(int*)edn((AddressVectorBase*)s) += 4;
		}
		else
		{
			if (*edn((AddressVectorBase*)s) == *ddn((AddressVectorBase*)s))
			{
				ddw(s, 1u);
			}
			ddu(s, *edn((AddressVectorBase*)s), *edn((AddressVectorBase*)s));
			dng(ddr((AddressVectorBase*)s), dne(*edn((AddressVectorBase*)s)), _Val);
			*(int*)edn((AddressVectorBase*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below cyw(s).
	/// </summary>
	internal unsafe static ContactAddressData** cyv(AddressVector* s, uint _Pos)
	{
		return *edo((AddressVectorBase*)s) + _Pos;
	}
	
	/// <summary>
	/// Byte span divided by 4, with OverflowException on a negative span.
	/// </summary>
	internal unsafe static uint cyw(AddressVector* s)
	{
		return checked((uint)((long)((ulong)(*(int*)ddo((AddressVectorBase*)s) - *(int*)ddp((AddressVectorBase*)s))) >> 2));
	}
	
	internal unsafe static AddressIterator* cyx(AddressVector* s, AddressIterator* t)
	{
		ddm(t, *edn((AddressVectorBase*)s), (_Container_base0*)ddq((AddressVectorBase*)s));
		return t;
	}
	
	internal unsafe static AddressIterator* cyy(AddressVector* s, AddressIterator* t)
	{
		ddm(t, *edo((AddressVectorBase*)s), (_Container_base0*)ddq((AddressVectorBase*)s));
		return t;
	}
	
	internal unsafe static void cyz(AddressVector* s)
	{
		ddv(s);
	}
	
	internal unsafe static AddressVector* cza(AddressVector* s)
	{
		ddt((AddressVectorBase*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool czb(GroupConstIterator* s, GroupConstIterator* _Right)
	{
		return !ddy(s, _Right);
	}
	
	internal unsafe static GroupIterator* czc(GroupIterator* s)
	{
		ddz((GroupConstIterator*)s);
		return s;
	}
	
	internal unsafe static ContactGroupData** czd(GroupIterator* s)
	{
		return dea((GroupConstIterator*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as cwf, for group lists.
	/// </summary>
	internal unsafe static void cze(GroupVector* s, GroupVector* _Right)
	{
		if (s != _Right)
		{
			dnh(deg((GroupVectorBase*)s), deg((GroupVectorBase*)_Right));
			deh((GroupVectorBase*)s, (GroupVectorBase*)_Right);
			dni(edt((GroupVectorBase*)s), edt((GroupVectorBase*)_Right));
			dni(eds((GroupVectorBase*)s), eds((GroupVectorBase*)_Right));
			dni(dec((GroupVectorBase*)s), dec((GroupVectorBase*)_Right));
		}
	}
	
	/// <summary>
	/// Same append as cwg. The offset num survives growth by del.
	/// </summary>
	internal unsafe static void czf(GroupVector* s, ContactGroupData** _Val)
	{
		uint num;
		if (dem(s, dnj(_Val)))
		{
			num = (uint)(((long)dnj(_Val) - (long)dnk(*edt((GroupVectorBase*)s))) >> 2);
			if (*eds((GroupVectorBase*)s) == *dec((GroupVectorBase*)s))
			{
				del(s, 1u);
			}
			dej(s, *eds((GroupVectorBase*)s), *eds((GroupVectorBase*)s));
			dnl(deg((GroupVectorBase*)s), dnk(*eds((GroupVectorBase*)s)), *edt((GroupVectorBase*)s) + num);
			*(int*)eds((GroupVectorBase*)s) += 4;
		}
		else
		{
			if (*eds((GroupVectorBase*)s) == *dec((GroupVectorBase*)s))
			{
				del(s, 1u);
			}
			dej(s, *eds((GroupVectorBase*)s), *eds((GroupVectorBase*)s));
			dnm(deg((GroupVectorBase*)s), dnk(*eds((GroupVectorBase*)s)), _Val);
			*(int*)eds((GroupVectorBase*)s) += 4;
		}
	}
	
	/// <summary>
	/// There is no bounds check, so _Pos must be below czh(s).
	/// </summary>
	internal unsafe static ContactGroupData** czg(GroupVector* s, uint _Pos)
	{
		return *edt((GroupVectorBase*)s) + _Pos;
	}
	
	/// <summary>
	/// Byte span divided by 4, with OverflowException on a negative span.
	/// </summary>
	internal unsafe static uint czh(GroupVector* s)
	{
		return checked((uint)((long)((ulong)(*(int*)ded((GroupVectorBase*)s) - *(int*)dee((GroupVectorBase*)s))) >> 2));
	}
	
	internal unsafe static GroupIterator* czi(GroupVector* s, GroupIterator* t)
	{
		deb(t, *eds((GroupVectorBase*)s), (_Container_base0*)def((GroupVectorBase*)s));
		return t;
	}
	
	internal unsafe static GroupIterator* czj(GroupVector* s, GroupIterator* t)
	{
		deb(t, *edt((GroupVectorBase*)s), (_Container_base0*)def((GroupVectorBase*)s));
		return t;
	}
	
	internal unsafe static void czk(GroupVector* s)
	{
		dek(s);
	}
	
	internal unsafe static GroupVector* czl(GroupVector* s)
	{
		dei((GroupVectorBase*)s);
		return s;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool czm(CharPtrConstIterator* s, CharPtrConstIterator* _Right)
	{
		return !den(s, _Right);
	}
	
	internal unsafe static CharPtrIterator* czn(CharPtrIterator* s)
	{
		deo((CharPtrConstIterator*)s);
		return s;
	}
	
	internal unsafe static sbyte** czo(CharPtrIterator* s)
	{
		return dep((CharPtrConstIterator*)s);
	}
	
	/// <summary>
	/// Same self-assignment guard and field pairing as cwf, for lists of text pointers.
	/// </summary>
	internal unsafe static void czp(CharPtrVector* s, CharPtrVector* _Right)
	{
		if (s != _Right)
		{
			dnn(dev((CharPtrVectorBase*)s), dev((CharPtrVectorBase*)_Right));
			dew((CharPtrVectorBase*)s, (CharPtrVectorBase*)_Right);
			dno(edy((CharPtrVectorBase*)s), edy((CharPtrVectorBase*)_Right));
			dno(edx((CharPtrVectorBase*)s), edx((CharPtrVectorBase*)_Right));
			dno(der((CharPtrVectorBase*)s), der((CharPtrVectorBase*)_Right));
		}
	}
}
