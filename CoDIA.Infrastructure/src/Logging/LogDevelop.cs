using System;

using log4net.Core;

namespace CoDIA.Infrastructure.Logging
{
    /// <summary>
    /// Log messages about unfinished code paths. None of them throws.
    /// </summary>
    public static class LogDevelop
    {
        /// <summary>
        /// A not implemented path that the caller passes over harmlessly.
        /// </summary>
        public static void NotImplementedPass(object owner, string message)
        {
            Log.Write(owner, Level.Debug, "Not implemented: " + message, null);
        }

        /// <summary>
        /// A not implemented path that leaves the requested work undone.
        /// </summary>
        public static void NotImplementedFail(string message)
        {
            NotImplementedFail(typeof(LogDevelop), message);
        }

        public static void NotImplementedFail(object owner, string message)
        {
            Log.Write(owner, Level.Error, "Not implemented: " + message, null);
        }

        public static void Error(object owner, string message, Exception exception)
        {
            Log.Write(owner, Level.Error, message, exception);
        }
    }
}
