// Stand-in for the Unity engine's Debug: logs go to the console, prefixed with the level.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        static void Write(string level, object message)
        {
            Console.WriteLine("[" + level + "] " + message);
        }

        public static void Log(object message) { Write("Log", message); }
        /// <summary>
        /// The context object is ignored here, while Unity uses it to select that object in the
        /// editor when the message is clicked.
        /// </summary>
        public static void Log(object message, Object context) { Write("Log", message); }
        public static void LogWarning(object message) { Write("Warning", message); }
        public static void LogWarning(object message, Object context) { Write("Warning", message); }
        public static void LogError(object message) { Write("Error", message); }
        public static void LogError(object message, Object context) { Write("Error", message); }
        public static void LogException(Exception exception) { Write("Exception", exception); }
        public static void LogFormat(string format, params object[] args) { Write("Log", string.Format(format, args)); }
        public static void LogWarningFormat(string format, params object[] args) { Write("Warning", string.Format(format, args)); }
        public static void LogErrorFormat(string format, params object[] args) { Write("Error", string.Format(format, args)); }
    }
}
