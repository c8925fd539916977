/*
 * Contract for objects the heartbeat manager updates, each call passing a TimeSpan named dif.
 */
using System;

namespace Extensions_5_0.Extensions
{
    /// <summary>
    /// Implements a HeartbeatManager update function
    /// </summary>
    public interface IHeartbeat
    {
        void OnHeartbeatUpdate(TimeSpan dif);
    }
}
