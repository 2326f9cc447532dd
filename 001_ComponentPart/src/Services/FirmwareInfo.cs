namespace ComponentPart.Services
{
    /// <summary>
    /// The firmware record stored for one device type.
    /// </summary>
    public class FirmwareInfo
    {
        public string DeviceType { get; set; }
        public string BuildVersion { get; set; }
        public string ProductVersion { get; set; }
        public string SHA1 { get; set; }
        public string URL { get; set; }
    }
}
