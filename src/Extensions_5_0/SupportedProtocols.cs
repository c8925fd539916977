/*
 * Unknown is zero, so an unset field holds it; HTTP is the only named protocol.
 */
namespace Extensions_5_0
{
    /// <summary>
    /// Type of supported protocols in this plugin.
    /// </summary>
    public enum SupportedProtocols
    {
        Unknown,
        HTTP
    }
}
