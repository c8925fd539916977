/*
 * Internal choice among zlib's three deflate paths: stored blocks, the fast method and the slow
 * method.
 */
namespace Extensions_5_0.Decompression.Zlib
{
    internal enum DeflateFlavor
    {
        Store,
        Fast,
        Slow
    }
}
