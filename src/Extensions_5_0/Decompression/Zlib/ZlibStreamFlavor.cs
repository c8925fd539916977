/*
 * Internal tag for the stream wrapper: zlib, raw deflate or gzip, each with a distinct non-zero
 * value.
 */
namespace Extensions_5_0.Decompression.Zlib
{
    internal enum ZlibStreamFlavor
    {
        ZLIB = 1950,
        DEFLATE = 1951,
        GZIP = 1952
    }
}
