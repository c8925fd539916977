namespace Extensions_5_0.Decompression.Zlib
{
    /// <summary>
    /// An enum that indicates whether the ZlibCodec compresses or decompresses.
    /// </summary>
    public enum CompressionMode
    {
        /// <summary>
        /// used to indicate the ZlibCodec compresses.
        /// </summary>
        Compress = 0,

        /// <summary>
        /// used to indicate the ZlibCodec decompresses.
        /// </summary>
        Decompress = 1
    }
}
