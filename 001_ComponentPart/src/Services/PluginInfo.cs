namespace ComponentPart.Services
{
    /// <summary>
    /// One plugin record, as the database stores it.
    /// </summary>
    public class PluginInfo
    {
    }
}
