namespace DeviceService
{
    /// <summary>
    /// Message of a device mode change, handled by the workbench parts; it carries nothing of its own.
    /// </summary>
    public interface IDeviceModelChangeMessage
    {
    }
}
