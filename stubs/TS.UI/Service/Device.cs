// Stand-in for the host application's device service (TS.Service.Device). There is no phone here:
// the host connects and disconnects described devices, and the service reports them.
using System;
using System.Collections.Generic;
using ComponentPart.Services;

namespace TS.Service.Device
{
    /// <summary>
    /// The mode a connected phone is in.
    /// </summary>
    public enum DeviceMode
    {
        Unknown,
        Normal,
        DFU,
        Recovery
    }

    /// <summary>
    /// A connected phone: its ID, mode, display name, and the firmware made for it.
    /// </summary>
    public interface IDeviceContext
    {
        string ID { get; }
        DeviceMode Mode { get; }
        string NameWithType { get; }
        FirmwareInfo FirmwareInfo { get; }
    }

    /// <summary>
    /// The phones now connected.
    /// </summary>
    public interface IDeviceService
    {
        /// <summary>
        /// Returns the connected device with the ID, or null.
        /// </summary>
        IDeviceContext GetDevice(string deviceID);
        bool IsDeviceConnected(string deviceID);
        /// <summary>
        /// The device type the device's firmware is made for.
        /// </summary>
        string GetDeviceType(IDeviceContext device);
    }

    /// <summary>
    /// A device as the host describes it.
    /// </summary>
    public class DeviceContext : IDeviceContext
    {
        public string ID { get; set; }
        public DeviceMode Mode { get; set; }
        public string NameWithType { get; set; }
        public FirmwareInfo FirmwareInfo { get; set; }
    }

    /// <summary>
    /// Holds the connected devices and raises an event for each connection and disconnection.
    /// </summary>
    public class DeviceManager : IDeviceService
    {
        private readonly Dictionary<string, IDeviceContext> m_devices = new Dictionary<string, IDeviceContext>();

        public event Action<IDeviceContext> DeviceConnected;
        public event Action<IDeviceContext> DeviceDisconnected;

        public void Connect(IDeviceContext device)
        {
            lock (m_devices)
            {
                m_devices[device.ID] = device;
            }
            Action<IDeviceContext> handler = DeviceConnected;
            if (null != handler)
            {
                handler(device);
            }
        }

        public void Disconnect(string deviceID)
        {
            IDeviceContext device;
            lock (m_devices)
            {
                if (!m_devices.TryGetValue(deviceID, out device))
                {
                    return;
                }
                m_devices.Remove(deviceID);
            }
            Action<IDeviceContext> handler = DeviceDisconnected;
            if (null != handler)
            {
                handler(device);
            }
        }

        /// <summary>
        /// The first connected device, or null when none is.
        /// </summary>
        public IDeviceContext GetConnectedDevice()
        {
            lock (m_devices)
            {
                foreach (IDeviceContext device in m_devices.Values)
                {
                    return device;
                }
            }
            return null;
        }

        public IDeviceContext GetDevice(string deviceID)
        {
            IDeviceContext device;
            lock (m_devices)
            {
                m_devices.TryGetValue(deviceID, out device);
            }
            return device;
        }

        public bool IsDeviceConnected(string deviceID)
        {
            return null != deviceID && null != GetDevice(deviceID);
        }

        public string GetDeviceType(IDeviceContext device)
        {
            return null == device || null == device.FirmwareInfo ? null : device.FirmwareInfo.DeviceType;
        }
    }
}
