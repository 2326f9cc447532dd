using System;

namespace ComponentPart.Services.Network
{
    /// <summary>
    /// Tells whether the network is available after a change.
    /// </summary>
    public class NetworkStatusChangedArgs : EventArgs
    {
    }
}
