namespace ComponentPart.Services
{
    /// <summary>
    /// A product release, as the update service reports it.
    /// </summary>
    public class ProductInfo
    {
    }
}
