using System.Runtime.CompilerServices;

namespace CrtImplementationDetails
{
    /// <summary>
    /// Native progress record. Module1 keeps four of them at fixed addresses for native code.
    /// </summary>
    [NativeCppClass]
    internal struct Progress
    {
    }
}
