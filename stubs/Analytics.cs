// Stand-in for Unity Analytics (UnityEngine.Analytics), an outside service that cannot be had here.
// It sends nothing anywhere: it records the names of the events, in order, and answers Ok.
using System.Collections.Generic;

namespace UnityEngine.Analytics
{
    public enum AnalyticsResult { Ok }

    public static class Analytics
    {
        /// <summary>The event names recorded so far.</summary>
        public static readonly List<string> events = new List<string>();

        public static AnalyticsResult CustomEvent(string customEventName)
        {
            events.Add(customEventName);
            return AnalyticsResult.Ok;
        }
    }
}
