/*
 * Payload for DeviceModeChangedEvent: the new mode as a DeviceState held in an Enum, plus the
 * device info wrapper. It does not derive from EventArgs.
 */
using System;

namespace DeviceService
{
    public class DeviceModeChangedEventArg
    {
        private Enum deviceMode;
        private DeviceInfoWrapper deviceInfo;

        public Enum DeviceMode
        {
            get
            {
                return deviceMode;
            }
            set
            {
                deviceMode = value;
            }
        }

        public DeviceInfoWrapper DeviceInfo
        {
            get
            {
                return deviceInfo;
            }
            set
            {
                deviceInfo = value;
            }
        }
        /// <summary>
        /// The mode starts as NONE, and DeviceInfo stays null until a caller assigns it.
        /// </summary>
        public DeviceModeChangedEventArg()
        {
            deviceMode = DeviceState.ENUM_DEVICE_STATE_NONE;
        }
    }
}
