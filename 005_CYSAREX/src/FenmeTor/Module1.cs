/*
 * Stores and reads the text and binary fields of the contact records CUrl, CDate, CIM, CRelated
 * and CContact, which are reached through raw pointers. Each string setter releases the field's
 * old buffer, then copies the new zero-terminated text into a buffer from AllocateBytes that the
 * record owns. Each Clear function releases every string that its record's setters here allocate.
 * Getters return the stored pointer, not a copy, so a result stays valid only until that field is
 * set again or cleared. The contact thumbnail is raw bytes with a separately stored length, so the
 * length has to be set before the data.
 */
using System.Runtime.InteropServices;

using CYSAREX.Foundation.Struct;
using libts.service.ios.framework;
using static Module1;

namespace FenmeTor
{
	internal partial class Module1
	{
		/// <summary>
		/// Replaces the URL with a private copy of pUrl, and a null pUrl leaves the field null. The
		/// result is always true, and the attribute marshals it as a single byte for native
		/// callers.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CUrlSetUrl (CUrl* s, sbyte* pUrl)
		{
			// The old buffer is released and the field nulled before the copy, so passing null
			// ends with an empty field rather than keeping the previous URL.
			if (null != s->m_pUrl) {
				delete (s->m_pUrl, 1U);
				s->m_pUrl = null;
			}
			void* p;
			// Only a non-null source is measured and copied; otherwise the field keeps the null
			// written above.
			if (!(0 == (nint)pUrl)) {
				// The source must be zero-terminated, since strlen scans for the terminator. For
				// example, "abc" gives n = 3, a 4-byte buffer from AllocateBytes, 3 copied bytes and the
				// terminator written at index 3.
				uint n = strlen (pUrl);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pUrl, n);
				((sbyte*)p)[n] = (sbyte)0;
				// From here on the record owns this buffer, and CUrlClear or the next CUrlSetUrl
				// releases it.
				s->m_pUrl = p;
			}
			return true;
		}
		/// <summary>
		/// Releases title, description and URL in turn. Each pointer is nulled after release, so
		/// calling this twice, or calling a setter afterwards, finds null and does not release the
		/// same buffer again.
		/// </summary>
		internal static unsafe void CUrlClear (CUrl* s)
		{
			if (null != s->m_pTitle) {
				delete (s->m_pTitle, 1U);
				s->m_pTitle = null;
			}
			if (null != s->m_pDescription) {
				delete (s->m_pDescription, 1U);
				s->m_pDescription = null;
			}
			if (null != s->m_pUrl) {
				delete (s->m_pUrl, 1U);
				s->m_pUrl = null;
			}
		}
		/// <summary>
		/// Returns the stored buffer itself; it is null until CDateSetLabel copies a label, and
		/// becomes invalid once CDateSetLabel or CDateClear releases it.
		/// </summary>
		internal static unsafe sbyte* CDateGetLabel (CDate* s)
		{
			return (sbyte*)s->m_pLabel;
		}
		/// <summary>
		/// Uses the same release-then-copy steps as CUrlSetUrl. An empty string gives n = 0 and a
		/// 1-byte buffer holding only the terminator, which differs from passing null, which leaves
		/// the field null.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CDateSetLabel (CDate* s, sbyte* pLabel)
		{
			if (null != s->m_pLabel) {
				delete (s->m_pLabel, 1U);
				s->m_pLabel = null;
			}
			void* p;
			if (!(0 == (nint)pLabel)) {
				uint n = strlen (pLabel);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pLabel, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pLabel = p;
			}
			return true;
		}
		/// <summary>
		/// Like CDateGetLabel, this hands out the record's own buffer, so callers must not release
		/// it or keep it past the next CDateSetType.
		/// </summary>
		internal static unsafe sbyte* CDateGetType (CDate* s)
		{
			return (sbyte*)s->m_pType;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CDateSetType (CDate* s, sbyte* pType)
		{
			if (null != s->m_pType) {
				delete (s->m_pType, 1U);
				s->m_pType = null;
			}
			void* p;
			if (!(0 == (nint)pType)) {
				uint n = strlen (pType);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pType, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pType = p;
			}
			return true;
		}
		/// <summary>
		/// The returned text is whatever CDateSetDate copied; no parsing or date check happens
		/// here.
		/// </summary>
		internal static unsafe sbyte* CDateGetDate (CDate* s)
		{
			return (sbyte*)s->m_pDate;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CDateSetDate (CDate* s, sbyte* pDate)
		{
			if (null != s->m_pDate) {
				delete (s->m_pDate, 1U);
				s->m_pDate = null;
			}
			void* p;
			if (!(0 == (nint)pDate)) {
				uint n = strlen (pDate);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pDate, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pDate = p;
			}
			return true;
		}
		/// <summary>
		/// Releases the three strings that CDateSetLabel, CDateSetType and CDateSetDate allocate,
		/// leaving every field null, so the record can be filled again or dropped without leaking
		/// them.
		/// </summary>
		internal static unsafe void CDateClear (CDate* s)
		{
			if (null != s->m_pLabel) {
				delete (s->m_pLabel, 1U);
				s->m_pLabel = null;
			}
			if (null != s->m_pType) {
				delete (s->m_pType, 1U);
				s->m_pType = null;
			}
			if (null != s->m_pDate) {
				delete (s->m_pDate, 1U);
				s->m_pDate = null;
			}
		}
		/// <summary>
		/// Returns the owned label buffer, or null when none is set.
		/// </summary>
		internal static unsafe sbyte* CIMGetLabel (CIM* s)
		{
			return (sbyte*)s->m_pLabel;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CIMSetLabel (CIM* s, sbyte* pLabel)
		{
			if (null != s->m_pLabel) {
				delete (s->m_pLabel, 1U);
				s->m_pLabel = null;
			}
			void* p;
			if (!(0 == (nint)pLabel)) {
				uint n = strlen (pLabel);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pLabel, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pLabel = p;
			}
			return true;
		}
		internal static unsafe sbyte* CIMGetType (CIM* s)
		{
			return (sbyte*)s->m_pType;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CIMSetType (CIM* s, sbyte* pType)
		{
			if (null != s->m_pType) {
				delete (s->m_pType, 1U);
				s->m_pType = null;
			}
			void* p;
			if (!(0 == (nint)pType)) {
				uint n = strlen (pType);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pType, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pType = p;
			}
			return true;
		}
		/// <summary>
		/// Returns the service buffer owned by the record; it stays valid until CIMSetService or
		/// CIMClear runs.
		/// </summary>
		internal static unsafe sbyte* CIMGetService (CIM* s)
		{
			return (sbyte*)s->m_pService;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CIMSetService (CIM* s, sbyte* pService)
		{
			if (null != s->m_pService) {
				delete (s->m_pService, 1U);
				s->m_pService = null;
			}
			void* p;
			if (!(0 == (nint)pService)) {
				uint n = strlen (pService);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pService, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pService = p;
			}
			return true;
		}
		/// <summary>
		/// Returns the user buffer as stored, possibly null.
		/// </summary>
		internal static unsafe sbyte* CIMGetUser (CIM* s)
		{
			return (sbyte*)s->m_pUser;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CIMSetUser (CIM* s, sbyte* pUser)
		{
			if (null != s->m_pUser) {
				delete (s->m_pUser, 1U);
				s->m_pUser = null;
			}
			void* p;
			if (!(0 == (nint)pUser)) {
				uint n = strlen (pUser);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pUser, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pUser = p;
			}
			return true;
		}
		/// <summary>
		/// Releases all four strings that the CIM setters allocate, label, type, service and user,
		/// and nulls each one.
		/// </summary>
		internal static unsafe void CIMClear (CIM* s)
		{
			if (null != s->m_pLabel) {
				delete (s->m_pLabel, 1U);
				s->m_pLabel = null;
			}
			if (null != s->m_pType) {
				delete (s->m_pType, 1U);
				s->m_pType = null;
			}
			if (null != s->m_pService) {
				delete (s->m_pService, 1U);
				s->m_pService = null;
			}
			if (null != s->m_pUser) {
				delete (s->m_pUser, 1U);
				s->m_pUser = null;
			}
		}
		/// <summary>
		/// Returns the owned label buffer of the related-name record.
		/// </summary>
		internal static unsafe sbyte* CRelatedGetLabel (CRelated* s)
		{
			return (sbyte*)s->m_pLabel;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CRelatedSetLabel (CRelated* s, sbyte* pLabel)
		{
			if (null != s->m_pLabel) {
				delete (s->m_pLabel, 1U);
				s->m_pLabel = null;
			}
			void* p;
			if (!(0 == (nint)pLabel)) {
				uint n = strlen (pLabel);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pLabel, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pLabel = p;
			}
			return true;
		}
		internal static unsafe sbyte* CRelatedGetType (CRelated* s)
		{
			return (sbyte*)s->m_pType;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CRelatedSetType (CRelated* s, sbyte* pType)
		{
			if (null != s->m_pType) {
				delete (s->m_pType, 1U);
				s->m_pType = null;
			}
			void* p;
			if (!(0 == (nint)pType)) {
				uint n = strlen (pType);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pType, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pType = p;
			}
			return true;
		}
		/// <summary>
		/// Returns the related-name text buffer, or null if never set or cleared.
		/// </summary>
		internal static unsafe sbyte* CRelatedGetRelated (CRelated* s)
		{
			return (sbyte*)s->m_pRelated;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CRelatedSetRelated (CRelated* s, sbyte* pRelated)
		{
			if (null != s->m_pRelated) {
				delete (s->m_pRelated, 1U);
				s->m_pRelated = null;
			}
			void* p;
			if (!(0 == (nint)pRelated)) {
				uint n = strlen (pRelated);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pRelated, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pRelated = p;
			}
			return true;
		}
		/// <summary>
		/// Releases the label, type and related strings and nulls each, so later setters start from
		/// empty fields.
		/// </summary>
		internal static unsafe void CRelatedClear (CRelated* s)
		{
			if (null != s->m_pLabel) {
				delete (s->m_pLabel, 1U);
				s->m_pLabel = null;
			}
			if (null != s->m_pType) {
				delete (s->m_pType, 1U);
				s->m_pType = null;
			}
			if (null != s->m_pRelated) {
				delete (s->m_pRelated, 1U);
				s->m_pRelated = null;
			}
		}
		/// <summary>
		/// Returns the key buffer owned by the contact, without copying.
		/// </summary>
		internal static unsafe sbyte* CContactGetKey (CContact* s)
		{
			return (sbyte*)s->m_pKey;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CContactSetKey (CContact* s, sbyte* pKey)
		{
			if (null != s->m_pKey) {
				delete (s->m_pKey, 1U);
				s->m_pKey = null;
			}
			void* p;
			if (!(0 == (nint)pKey)) {
				uint n = strlen (pKey);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pKey, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pKey = p;
			}
			return true;
		}
		internal static unsafe sbyte* CContactGetFirstName (CContact* s)
		{
			return (sbyte*)s->m_pFirstName;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CContactSetFirstName (CContact* s, sbyte* pFirstName)
		{
			if (null != s->m_pFirstName) {
				delete (s->m_pFirstName, 1U);
				s->m_pFirstName = null;
			}
			void* p;
			if (!(0 == (nint)pFirstName)) {
				uint n = strlen (pFirstName);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pFirstName, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pFirstName = p;
			}
			return true;
		}
		internal static unsafe sbyte* CContactGetFirstNameYomi (CContact* s)
		{
			return (sbyte*)s->m_pFirstNameYomi;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CContactSetFirstNameYomi (CContact* s, sbyte* pFirstNameYomi)
		{
			if (null != s->m_pFirstNameYomi) {
				delete (s->m_pFirstNameYomi, 1U);
				s->m_pFirstNameYomi = null;
			}
			void* p;
			if (!(0 == (nint)pFirstNameYomi)) {
				uint n = strlen (pFirstNameYomi);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pFirstNameYomi, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pFirstNameYomi = p;
			}
			return true;
		}
		internal static unsafe sbyte* CContactGetMiddleName (CContact* s)
		{
			return (sbyte*)s->m_pMiddleName;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CContactSetMiddleName (CContact* s, sbyte* pMiddleName)
		{
			if (null != s->m_pMiddleName) {
				delete (s->m_pMiddleName, 1U);
				s->m_pMiddleName = null;
			}
			void* p;
			if (!(0 == (nint)pMiddleName)) {
				uint n = strlen (pMiddleName);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pMiddleName, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pMiddleName = p;
			}
			return true;
		}
		internal static unsafe sbyte* CContactGetMiddleNameYomi (CContact* s)
		{
			return (sbyte*)s->m_pMiddleNameYomi;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CContactSetMiddleNameYomi (CContact* s, sbyte* pMiddleNameYomi)
		{
			if (null != s->m_pMiddleNameYomi) {
				delete (s->m_pMiddleNameYomi, 1U);
				s->m_pMiddleNameYomi = null;
			}
			void* p;
			if (!(0 == (nint)pMiddleNameYomi)) {
				uint n = strlen (pMiddleNameYomi);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pMiddleNameYomi, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pMiddleNameYomi = p;
			}
			return true;
		}
		internal static unsafe sbyte* CContactGetLastName (CContact* s)
		{
			return (sbyte*)s->m_pLastName;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CContactSetLastName (CContact* s, sbyte* pLastName)
		{
			if (null != s->m_pLastName) {
				delete (s->m_pLastName, 1U);
				s->m_pLastName = null;
			}
			void* p;
			if (!(0 == (nint)pLastName)) {
				uint n = strlen (pLastName);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pLastName, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pLastName = p;
			}
			return true;
		}
		internal static unsafe sbyte* CContactGetLastNameYomi (CContact* s)
		{
			return (sbyte*)s->m_pLastNameYomi;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CContactSetLastNameYomi (CContact* s, sbyte* pLastNameYomi)
		{
			if (null != s->m_pLastNameYomi) {
				delete (s->m_pLastNameYomi, 1U);
				s->m_pLastNameYomi = null;
			}
			void* p;
			if (!(0 == (nint)pLastNameYomi)) {
				uint n = strlen (pLastNameYomi);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pLastNameYomi, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pLastNameYomi = p;
			}
			return true;
		}
		internal static unsafe sbyte* CContactGetNickName (CContact* s)
		{
			return (sbyte*)s->m_pNickName;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CContactSetNickName (CContact* s, sbyte* pNickName)
		{
			if (null != s->m_pNickName) {
				delete (s->m_pNickName, 1U);
				s->m_pNickName = null;
			}
			void* p;
			if (!(0 == (nint)pNickName)) {
				uint n = strlen (pNickName);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pNickName, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pNickName = p;
			}
			return true;
		}
		internal static unsafe sbyte* CContactGetNameTitle (CContact* s)
		{
			return (sbyte*)s->m_pNameTitle;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CContactSetNameTitle (CContact* s, sbyte* pNameTitle)
		{
			if (null != s->m_pNameTitle) {
				delete (s->m_pNameTitle, 1U);
				s->m_pNameTitle = null;
			}
			void* p;
			if (!(0 == (nint)pNameTitle)) {
				uint n = strlen (pNameTitle);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pNameTitle, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pNameTitle = p;
			}
			return true;
		}
		internal static unsafe sbyte* CContactGetNameSuffix (CContact* s)
		{
			return (sbyte*)s->m_pNameSuffix;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CContactSetNameSuffix (CContact* s, sbyte* pNameSuffix)
		{
			if (null != s->m_pNameSuffix) {
				delete (s->m_pNameSuffix, 1U);
				s->m_pNameSuffix = null;
			}
			void* p;
			if (!(0 == (nint)pNameSuffix)) {
				uint n = strlen (pNameSuffix);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pNameSuffix, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pNameSuffix = p;
			}
			return true;
		}
		internal static unsafe sbyte* CContactGetNotes (CContact* s)
		{
			return (sbyte*)s->m_pNotes;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CContactSetNotes (CContact* s, sbyte* pNotes)
		{
			if (null != s->m_pNotes) {
				delete (s->m_pNotes, 1U);
				s->m_pNotes = null;
			}
			void* p;
			if (!(0 == (nint)pNotes)) {
				uint n = strlen (pNotes);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pNotes, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pNotes = p;
			}
			return true;
		}
		internal static unsafe sbyte* CContactGetCompanyName (CContact* s)
		{
			return (sbyte*)s->m_pCompanyName;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CContactSetCompanyName (CContact* s, sbyte* pCompanyName)
		{
			if (null != s->m_pCompanyName) {
				delete (s->m_pCompanyName, 1U);
				s->m_pCompanyName = null;
			}
			void* p;
			if (!(0 == (nint)pCompanyName)) {
				uint n = strlen (pCompanyName);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pCompanyName, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pCompanyName = p;
			}
			return true;
		}
		internal static unsafe sbyte* CContactGetDepartment (CContact* s)
		{
			return (sbyte*)s->m_pDepartment;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CContactSetDepartment (CContact* s, sbyte* pDepartment)
		{
			if (null != s->m_pDepartment) {
				delete (s->m_pDepartment, 1U);
				s->m_pDepartment = null;
			}
			void* p;
			if (!(0 == (nint)pDepartment)) {
				uint n = strlen (pDepartment);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pDepartment, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pDepartment = p;
			}
			return true;
		}
		internal static unsafe sbyte* CContactGetJobTitle (CContact* s)
		{
			return (sbyte*)s->m_pJobTitle;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CContactSetJobTitle (CContact* s, sbyte* pJobTitle)
		{
			if (null != s->m_pJobTitle) {
				delete (s->m_pJobTitle, 1U);
				s->m_pJobTitle = null;
			}
			void* p;
			if (!(0 == (nint)pJobTitle)) {
				uint n = strlen (pJobTitle);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pJobTitle, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pJobTitle = p;
			}
			return true;
		}
		internal static unsafe sbyte* CContactGetBirthday (CContact* s)
		{
			return (sbyte*)s->m_pBirthday;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CContactSetBirthday (CContact* s, sbyte* pBirthday)
		{
			if (null != s->m_pBirthday) {
				delete (s->m_pBirthday, 1U);
				s->m_pBirthday = null;
			}
			void* p;
			if (!(0 == (nint)pBirthday)) {
				uint n = strlen (pBirthday);
				p = AllocateBytes (n + 1U);
				memcpy (p, (void*)pBirthday, n);
				((sbyte*)p)[n] = (sbyte)0;
				s->m_pBirthday = p;
			}
			return true;
		}
		/// <summary>
		/// Casts the stored int back to ContactType without checking that it names a defined
		/// member, so any stored value comes back as is.
		/// </summary>
		internal static unsafe ContactType CContactGetType (CContact* s)
		{
			return (ContactType)s->m_Type;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CContactSetType (CContact* s, ContactType type)
		{
			s->m_Type = (int)type;
			return true;
		}
		/// <summary>
		/// Returns raw image bytes with no terminator; read its size from
		/// CContactGetThumbnailLength, not by scanning.
		/// </summary>
		internal static unsafe byte* CContactGetThumbnail (CContact* s)
		{
			return (byte*)s->m_pThumbnail;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CContactSetThumbnail (CContact* s, byte* pImageData)
		{
			if (null != s->m_pThumbnail) {
				delete (s->m_pThumbnail, 1U);
				s->m_pThumbnail = null;
			}
			// The length comes from the record, not from a parameter, and is narrowed from long to
			// uint before use.
			uint n = (uint)s->m_nThumbnailLength;
			uint cb;
			void* p;
			// Both tests must pass. Null data, or a length of zero, leaves the thumbnail null
			// after the old one was released.
			if (!(0 == (nint)pImageData) && n > 0U) {
				cb = n;
				p = AllocateBytes (n);
				memcpy (p, (void*)pImageData, cb);
				s->m_pThumbnail = p;
			}
			return true;
		}
		/// <summary>
		/// Returns the stored length, which may no longer match the current buffer if the length
		/// was changed after the data was set.
		/// </summary>
		internal static unsafe long CContactGetThumbnailLength (CContact* s)
		{
			return s->m_nThumbnailLength;
		}
		[return:MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CContactSetThumbnailLength (CContact* s, long lImageLength)
		{
			s->m_nThumbnailLength = lImageLength;
			return true;
		}
		/// <summary>
		/// Each list count is narrowed from the value AddressVectorSize, PhoneNumberVectorSize, EmailVectorSize, UrlVectorSize, DateVectorSize, IMVectorSize or RelatedNameVectorSize returns
		/// to int. The same list must be used for indexing in the matching getter.
		/// </summary>
		internal static unsafe int CContactGetAddressCount (CContact* s)
		{
			return (int)AddressVectorSize (&s->m_AddressDataList);
		}
		/// <summary>
		/// Returns the phone list's element count, which is the bound for CContactGetPhoneNumber.
		/// </summary>
		internal static unsafe int CContactGetPhoneCount (CContact* s)
		{
			return (int)PhoneNumberVectorSize (&s->m_PhoneDataList);
		}
		/// <summary>
		/// Returns the email list's element count, which is the bound for CContactGetEmail.
		/// </summary>
		internal static unsafe int CContactGetEmailCount (CContact* s)
		{
			return (int)EmailVectorSize (&s->m_EmailDataList);
		}
		/// <summary>
		/// Counts m_SocialDataList with UrlVectorSize.
		/// </summary>
		internal static unsafe int CContactGetSocialCount (CContact* s)
		{
			return (int)UrlVectorSize (&s->m_SocialDataList);
		}
		internal static unsafe int CContactGetUrlCount (CContact* s)
		{
			return (int)DateVectorSize (&s->m_URLDataList);
		}
		internal static unsafe int CContactGetIMCount (CContact* s)
		{
			// Counts m_IMDataList with IMVectorSize.
			return (int)IMVectorSize (&s->m_IMDataList);
		}
		/// <summary>
		/// Counts m_RelatedDataList with RelatedNameVectorSize.
		/// </summary>
		internal static unsafe int CContactGetRelatedCount (CContact* s)
		{
			return (int)RelatedNameVectorSize (&s->m_RelatedDataList);
		}
		/// <summary>
		/// A negative or too large index yields null instead of failing, so callers must check the
		/// result. The list holds element pointers, and the slot from AddressVectorSubscript is dereferenced to give
		/// the element itself, which the contact still owns.
		/// </summary>
		internal static unsafe ContactAddressData* CContactGetAddress (CContact* s, int index)
		{
			ContactAddressData* r = null;
			// The unsigned copy is taken before the checks, but the index >= 0 test runs first, so
			// a value like -1, which would be 0xFFFFFFFF as uint, never reaches the subscript.
			uint n = (uint)index;
			// With three addresses, index 2 passes 2 < 3 and returns the third element, while
			// index 3 fails and returns null.
			if (index >= 0 && n < AddressVectorSize (&s->m_AddressDataList)) {
				r = *AddressVectorSubscript (&s->m_AddressDataList, n);
			}
			return r;
		}
		/// <summary>
		/// This uses the same bounds rule as CContactGetAddress, with PhoneNumberVectorSize for the count and PhoneNumberVectorSubscript for
		/// the slot.
		/// </summary>
		internal static unsafe ContactPhoneNumberData* CContactGetPhoneNumber (CContact* s, int index)
		{
			ContactPhoneNumberData* r = null;
			// The same unsigned copy and sign-first test as in CContactGetAddress keep negative
			// indexes away from PhoneNumberVectorSubscript.
			uint n = (uint)index;
			if (index >= 0 && n < PhoneNumberVectorSize (&s->m_PhoneDataList)) {
				// The slot holds a pointer, and it is dereferenced to return the phone record that
				// the contact still owns.
				r = *PhoneNumberVectorSubscript (&s->m_PhoneDataList, n);
			}
			return r;
		}
		/// <summary>
		/// This uses the same bounds rule as CContactGetAddress, with EmailVectorSize for the count and EmailVectorSubscript for
		/// the slot.
		/// </summary>
		internal static unsafe ContactEmailData* CContactGetEmail (CContact* s, int index)
		{
			ContactEmailData* r = null;
			// A negative index is rejected by the sign test before the unsigned value is compared
			// with the count.
			uint n = (uint)index;
			if (index >= 0 && n < EmailVectorSize (&s->m_EmailDataList)) {
				// The returned email record belongs to the contact's list, so callers must not
				// release it.
				r = *EmailVectorSubscript (&s->m_EmailDataList, n);
			}
			return r;
		}
	}
}
