using System.Runtime.CompilerServices;

namespace libts.core
{
    /// <summary>
    /// Native classes handled only through pointers; their copy, construct and destroy calls are in
    /// Module1.
    /// </summary>
    [NativeCppClass]
    internal struct CColumn
    {
    }

    [NativeCppClass]
    internal struct TSGuardLock
    {
    }

    [NativeCppClass]
    internal struct TSGuard
    {
    }
}

namespace libts.service.ios
{
    /// <summary>
    /// Opened by OpenBackupEditor and released by CloseBackupEditor.
    /// </summary>
    [NativeCppClass]
    internal struct BackupEditorContext
    {
    }

    /// <summary>
    /// The kind of file SetBackupFile writes, passed by value as a native enum.
    /// </summary>
    internal enum _BackupFileType
    {
    }
}

namespace libts.service.ios.framework
{
    /// <summary>
    /// Native contact records. The contact lists hold pointers to them and never look inside.
    /// </summary>
    [NativeCppClass]
    internal struct ContactAddressData
    {
    }

    [NativeCppClass]
    internal struct ContactPhoneNumberData
    {
    }

    [NativeCppClass]
    internal struct ContactEmailData
    {
    }

    [NativeCppClass]
    internal struct ContactUrlData
    {
    }

    [NativeCppClass]
    internal struct ContactDateData
    {
    }

    [NativeCppClass]
    internal struct ContactIMData
    {
    }

    [NativeCppClass]
    internal struct ContactRelatedNameData
    {
    }

    [NativeCppClass]
    internal struct ContactGroupData
    {
    }
}
