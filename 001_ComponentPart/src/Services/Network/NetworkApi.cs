namespace ComponentPart.Services.Network
{
    /// <summary>
    /// Declares the handler signature for network status change notifications, taking a sender and
    /// NetworkStatusChangedArgs.
    /// </summary>
    public delegate void NetworkStatusChangedHandler(object sender, NetworkStatusChangedArgs e);
    
}
