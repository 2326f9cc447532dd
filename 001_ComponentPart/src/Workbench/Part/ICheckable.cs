/*
 * Declares whether an item can be checked, together with its settable checked state.
 */
namespace ComponentPart.Workbench.Part
{
    public interface ICheckable
    {
        bool IsCheckable { get; }
        bool IsChecked { get; set; }
    }
}
