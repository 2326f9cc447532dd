namespace libts.service.ios
{
    /// <summary>
    /// Native system context; only handled through pointers.
    /// </summary>
    public unsafe struct TSSystemContext
    {
    }

    /// <summary>
    /// Native crash callback; only handled through pointers.
    /// </summary>
    public unsafe struct TSCrashCallback
    {
    }

    /// <summary>
    /// Native factory of the system objects; only handled through pointers.
    /// </summary>
    public unsafe struct TSSystemFactory
    {
    }

    /// <summary>
    /// Native service manager; only handled through pointers.
    /// </summary>
    public unsafe struct TSServiceManager
    {
    }
}
