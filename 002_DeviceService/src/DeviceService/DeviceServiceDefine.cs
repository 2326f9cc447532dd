/*
 * Shared definitions for the device service: the two event delegate types and the enums for device
 * state, message ports, recovery and scan categories, and ROM types.
 */
namespace DeviceService
{
    /// <summary>
    /// Subscribers get the service or reporting worker as sender and a payload with the new mode
    /// and the shared device info.
    /// </summary>
    public delegate void DeviceModeChangedEventHander(object sender, DeviceModeChangedEventArg arg);

    public delegate void InstallApkProgressChangeEventHandle(object sender, InstallApkProgressChangeArgs args);

    /// <summary>
    /// Values usually arrive as boxed integers: -1 means no state yet, 0 is reported once
    /// authorized, and 5 repeats while authorization is still missing.
    /// </summary>
    public enum DeviceState : int
    {
        ENUM_DEVICE_STATE_NONE = -1,
        ENUM_DEVICE_STATE_NORMAL = 0,
        ENUM_DEVICR_STATE_NO_CONNECT = 1,
        ENUM_DEVICR_STATE_CONNECTING = 2,
        ENUM_DEVICR_STATE_CONNECT_FAIL = 3,
        ENUM_DEVICR_STATE_DEBUGING_NOT_OPEN = 4,
        ENUM_DEVICR_STATE_UNAUTHORIZED = 5,
    }

    /// <summary>
    /// The final member counts the real ones, so two ports give NUM = 2.
    /// </summary>
    public enum MessagePort : int
    {
        ENUM_MESSAGE_PORT_SENDER = 0,
        ENUM_MESSAGE_PORT_RECEIVER = 1,
        ENUM_MESSAGE_PORT_NUM = 2,
    }

    /// <summary>
    /// RCOVER_TYPE_NUM equals the count of the eight categories before it.
    /// </summary>
    public enum RecoverType : int
    {
        ENUM_RCOVER_TYPE_CONTACTS = 0,
        ENUM_RCOVER_TYPE_MESSAGING = 1,
        ENUM_RCOVER_TYPE_CALL_HISTORY = 2,
        ENUM_RCOVER_TYPE_WHATSAPP_MSG = 3,
        ENUM_RCOVER_TYPE_PHOTOS = 4,
        ENUM_RCOVER_TYPE_AUDIO = 5,
        ENUM_RCOVER_TYPE_VIDEOS = 6,
        ENUM_RCOVER_TYPE_DOCUMENT = 7,
        ENUM_RCOVER_TYPE_NUM = 8,
    }

    /// <summary>
    /// Scanning adds a WhatsApp attachment category, so each later scan value sits one above its
    /// matching recovery value and NUM is 9.
    /// </summary>
    public enum ScanType : int
    {
        ENUM_SCAN_TYPE_CONTACTS = 0,
        ENUM_SCAN_TYPE_MESSAGING = 1,
        ENUM_SCAN_TYPE_CALL_HISTORY = 2,
        ENUM_SCAN_TYPE_WHATSAPP_MSG = 3,
        ENUM_SCAN_TYPE_WHATSAPP_ATTACH_MSG = 4,
        ENUM_SCAN_TYPE_GALLERY = 5,
        ENUM_SCAN_TYPE_AUDIO = 6,
        ENUM_SCAN_TYPE_VIDEOS = 7,
        ENUM_SCAN_TYPE_DOCUMENT = 8,
        ENUM_SCAN_TYPE_NUM = 9,
    }

    /// <summary>
    /// NONE is -1 and lies outside the count, while COUNT 18 covers the members 0 through 17;
    /// GetAndroidRomType returns only SAMSUNG, HUAWEI, VIVO or XIAOMI.
    /// </summary>
    public enum tagAndroidRomType : int
    {
        TAG_ANDROID_ROM_TYPE_NONE = -1,
        TAG_ANDROID_ROM_TYPE_XIAOMI = 0,
        TAG_ANDROID_ROM_TYPE_MEIZU = 1,
        TAG_ANDROID_ROM_TYPE_HUAWEI = 2,
        TAG_ANDROID_ROM_TYPE_OPPO = 3,
        TAG_ANDROID_ROM_TYPE_VIVO = 4,
        TAG_ANDROID_ROM_TYPE_SMARTISAN = 5,
        TAG_ANDROID_ROM_TYPE_LG = 6,
        TAG_ANDROID_ROM_TYPE_HTC = 7,
        TAG_ANDROID_ROM_TYPE_GIONEE = 8,
        TAG_ANDROID_ROM_TYPE_360OS = 9,
        TAG_ANDROID_ROM_TYPE_NUBIA = 10,
        TAG_ANDROID_ROM_TYPE_ONEPLUS = 11,
        TAG_ANDROID_ROM_TYPE_YUNOS = 12,
        TAG_ANDROID_ROM_TYPE_COOLPAD = 13,
        TAG_ANDROID_ROM_TYPE_SAMSUNG = 14,
        TAG_ANDROID_ROM_TYPE_SONY = 15,
        TAG_ANDROID_ROM_TYPE_LENOVO = 16,
        TAG_ANDROID_ROM_TYPE_UNKNOW = 17,
        TAG_ANDROID_ROM_TYPE_COUNT = 18,
    }
}
