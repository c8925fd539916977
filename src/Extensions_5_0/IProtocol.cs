/*
 * Contract for a protocol handler that reports whether it is closed and processes its events.
 */
namespace Extensions_5_0
{
    public interface IProtocol
    {
        bool IsClosed { get; }

        void HandleEvents();
    }
}
