/*
 * Event arguments carrying a device mode and a device handle as boxed values, each exposed both as
 * a public field and as a matching property.
 */
using System;

namespace DeviceService
{
    public class DeviceModeChangedArgs : EventArgs
    {
        public ValueType mode;
        public ValueType deviceHandle;

        public ValueType Mode
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
            }
        }

        public ValueType DeviceHandle
        {
            get
            {
                return deviceHandle;
            }
            set
            {
                deviceHandle = value;
            }
        }

        public DeviceModeChangedArgs()
        {
            // Both defaults are boxed ints: handle 0 and mode -1, the value of
            // ENUM_DEVICE_STATE_NONE; OnDeviceModeChanged later converts the mode back to
            // DeviceState.
            deviceHandle = 0;
            mode = (int)DeviceState.ENUM_DEVICE_STATE_NONE;
        }
    }
}
