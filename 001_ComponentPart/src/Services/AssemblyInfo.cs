namespace ComponentPart.Services
{
    /// <summary>
    /// An assembly record, as the settings database stores it.
    /// </summary>
    public class AssemblyInfo
    {
    }
}
