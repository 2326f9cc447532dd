namespace CYSAREX.Foundation.Service.iTunes
{
    /// <summary>
    /// Package manager
    /// </summary>
    public interface IPackageManager
    {
    }
}
