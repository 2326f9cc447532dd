namespace ComponentPart.Services
{
    /// <summary>
    /// The firmware data of one device type, as the firmware service reads it.
    /// </summary>
    public class FirmwareJsonData
    {
    }
}
