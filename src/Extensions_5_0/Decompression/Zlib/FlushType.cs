/*
 * Values match zlib's flush constants, running from no flush at 0 to finish at 4.
 */
namespace Extensions_5_0.Decompression.Zlib
{
    /// <summary>
    /// Describes how to flush the current deflate operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The different FlushType values are useful when using a Deflate in a streaming application.
    /// </para>
    /// </remarks>
    public enum FlushType
    {
        /// <summary>
        /// No flush.
        /// </summary>
        None = 0,

        /// <summary>
        /// Matches zlib's Z_PARTIAL_FLUSH, which sits at 1 between no flush and sync flush.
        /// </summary>
        Partial = 1,

        /// <summary>
        /// Z_SYNC_FLUSH
        /// </summary>
        Sync = 2,

        /// <summary>
        /// Z_FULL_FLUSH
        /// </summary>
        Full = 3,

        /// <summary>
        /// Z_FINISH
        /// </summary>
        Finish = 4
    }
}
