/*
 * Declares the title, description and component image strings that describe a part.
 */
namespace ComponentPart.Workbench.Part
{
    public interface IPartMetaData
    {
        string Title { get; }
        string Description { get; }
        string ComponentImage { get; }
    }
}
