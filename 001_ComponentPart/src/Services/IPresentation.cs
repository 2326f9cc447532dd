/*
 * Declares a named presentation that can be attached and detached.
 */
using ComponentPart.Workbench;

namespace ComponentPart.Services
{
    public interface IPresentation : IHaveName
    {
        void Attach();
        void Detach();
    }
}
