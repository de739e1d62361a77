// Stands in for Unity's UnityEngine.Debug: only the member the SDK's scripts call.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Writes log messages to the console.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
