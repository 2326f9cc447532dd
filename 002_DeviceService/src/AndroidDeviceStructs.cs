/// <summary>
/// Native layouts reached by pointer: an opaque phone record, and base info of five 32-byte fields
/// plus two flag bytes.
/// </summary>
public unsafe struct AnDevice
{
}

public unsafe struct __AndBaseInfo
{
    public fixed sbyte m_szDeviceId[32];

    public fixed sbyte m_szRelease[32];

    public fixed sbyte m_szManufacturer[32];

    public fixed sbyte m_szModel[32];

    public fixed sbyte m_szGUID[32];

    public sbyte nIsAuthorization;

    public sbyte nApkInstallIsFinsts;
}
