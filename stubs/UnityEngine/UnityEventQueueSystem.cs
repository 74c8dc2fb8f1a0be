// Plain stand-in of UnityEngine.UnityEventQueueSystem (as its Lua binding calls it): no native queue.
using System;

namespace UnityEngine
{
    public sealed class UnityEventQueueSystem
    {
        public static string GenerateEventIdForPayload(string eventPayloadName) { return Guid.NewGuid().ToString("N") + eventPayloadName; }
        public static IntPtr GetGlobalEventQueue() { return IntPtr.Zero; }
    }
}
