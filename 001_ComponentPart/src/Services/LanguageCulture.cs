namespace ComponentPart.Services
{
    /// <summary>
    /// A UI language the language service offers.
    /// </summary>
    public class LanguageCulture
    {
    }
}
