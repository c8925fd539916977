/*
 * Internal status that a deflate step reports, ordered from still needing buffers through a
 * completed flush to fully finished.
 */
namespace Extensions_5_0.Decompression.Zlib
{
    internal enum BlockState
    {
        NeedMore,       // block not completed, need more input or more output
        BlockDone,      // block flush performed
        FinishStarted,  // finish started, need only more output at next deflate
        FinishDone      // finish done, accept no more input or output  
    }
}
