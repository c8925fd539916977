/*
 * Lists the HTTP request verbs, stored in a single byte each.
 */
namespace Extensions_5_0
{
    public enum HTTPMethods : byte
    {
        Get,
        Head,
        Post,
        Put,
        Delete,
        Patch
    }
}
