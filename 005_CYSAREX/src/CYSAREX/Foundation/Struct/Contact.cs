using System.Runtime.InteropServices;

namespace CYSAREX.Foundation.Struct
{
    /// <summary>
    /// The kind of a contact, stored in CContact as its int value.
    /// </summary>
    internal enum ContactType
    {
    }

    /// <summary>
    /// A native contact in its 32-bit layout: fifteen text pointers from offset 4, the type at 64,
    /// the thumbnail at 68 and its length at 72, then seven pointer lists of 12 bytes from offset
    /// 80. The helpers in Module1 read the lists at 116, 128, 140 and 152. The word at 0 belongs to
    /// the native class and is never touched here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct CContact
    {
        public void* m_pVtable;
        public void* m_pKey;
        public void* m_pFirstName;
        public void* m_pFirstNameYomi;
        public void* m_pMiddleName;
        public void* m_pMiddleNameYomi;
        public void* m_pLastName;
        public void* m_pLastNameYomi;
        public void* m_pNickName;
        public void* m_pNameTitle;
        public void* m_pNameSuffix;
        public void* m_pNotes;
        public void* m_pCompanyName;
        public void* m_pDepartment;
        public void* m_pJobTitle;
        public void* m_pBirthday;
        public int m_Type;
        public void* m_pThumbnail;
        public long m_nThumbnailLength;
        public std.AddressVector m_AddressDataList;
        public std.PhoneNumberVector m_PhoneDataList;
        public std.EmailVector m_EmailDataList;
        public std.UrlVector m_SocialDataList;
        public std.DateVector m_URLDataList;
        public std.IMVector m_IMDataList;
        public std.RelatedNameVector m_RelatedDataList;
    }

    /// <summary>
    /// A web address: title, description and address text at offsets 4, 8 and 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct CUrl
    {
        public void* m_pVtable;
        public void* m_pTitle;
        public void* m_pDescription;
        public void* m_pUrl;
    }

    /// <summary>
    /// A dated entry: label, type and the date as text at offsets 4, 8 and 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct CDate
    {
        public void* m_pVtable;
        public void* m_pLabel;
        public void* m_pType;
        public void* m_pDate;
    }

    /// <summary>
    /// An instant-messaging account: label, type, service and user at offsets 4 to 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct CIM
    {
        public void* m_pVtable;
        public void* m_pLabel;
        public void* m_pType;
        public void* m_pService;
        public void* m_pUser;
    }

    /// <summary>
    /// A related name: label, type and the name at offsets 4, 8 and 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct CRelated
    {
        public void* m_pVtable;
        public void* m_pLabel;
        public void* m_pType;
        public void* m_pRelated;
    }

    /// <summary>
    /// Eight text pointers at offsets 4 to 32 (label, type, postal code, country code, country,
    /// state, city, street); Module1 reaches them by offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 36)]
    internal struct CAddress
    {
    }

    /// <summary>
    /// Label, type and number text pointers at offsets 4, 8 and 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CPhoneNumber
    {
    }

    /// <summary>
    /// Label, type and address text pointers at offsets 4, 8 and 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct CEmail
    {
    }
}
