namespace Extensions_5_0.Decompression.Zlib
{
    /// <summary>
    /// An enum for the flags to pass to the deflater.
    /// </summary>
    public enum CompressionStrategy
    {
        /// <summary>
        /// Use the default strategy.
        /// </summary>
        Default = 0,

        /// <summary>
        /// This strategy is only effective for PNG. It only affects
        /// the filtering of the output data.
        /// </summary>
        Filtered = 1,

        /// <summary>
        /// This strategy causes the compressor to use Huffman coding only, 
        /// ignoring any string-matching.
        /// </summary>
        HuffmanOnly = 2,
    }
}
