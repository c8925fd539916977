/*
 * Bit flags that can be combined with OR; All is 255, with every bit set, so it covers all three
 * flags.
 */
using System;

namespace Extensions_5_0.Statistics
{
    /// <summary>
    /// Which statistics has to be queried.
    /// </summary>
    [Flags]
    public enum StatisticsQueryFlags : byte
    {
        Connections = 1,
        Cache = 2,
        Cookies = 4,
        All = 255
    }
}
