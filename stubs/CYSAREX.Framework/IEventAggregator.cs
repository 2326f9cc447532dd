// Stand-in for the maker's framework event aggregator. The host application hands its own
// implementation to SystemContextImpl.GetInstance; this declares only what the client calls.

namespace CYSAREX.Framework.Core
{
    /// <summary>
    /// Passes a message on to everyone who listens for it.
    /// </summary>
    public interface IEventAggregator
    {
        /// <summary>
        /// Publishes a message to the subscribers.
        /// </summary>
        void Publish(object message);
    }
}
