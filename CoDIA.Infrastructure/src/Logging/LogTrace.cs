/*
 * Writes method-entry trace lines through Log, reached through the single static Method object.
 * Enter checks the trace level first, so the argument text is built only when it will be written.
 */
using System;

using log4net.Core;

namespace CoDIA.Infrastructure.Logging
{
    /// <summary>
    /// Trace messages about the program flow, e.g. <c>LogTrace.Method.Enter(this, "Name", args)</c>.
    /// </summary>
    public static class LogTrace
    {
        public static readonly MethodTrace Method = new MethodTrace();

        public sealed class MethodTrace
        {
            internal MethodTrace()
            {
            }

            public void Enter(object owner, string methodName, params object[] args)
            {
                if (Log.IsEnabled(owner, Level.Trace))
                {
                    // Null arguments show as "null", so Enter(this, "Open", 3, null) logs "Enter
                    // Open(3, null)".
                    string arguments = args != null ? string.Join(", ", Array.ConvertAll(args, arg => arg != null ? arg.ToString() : "null")) : string.Empty;
                    Log.Write(owner, Level.Trace, string.Format("Enter {0}({1})", methodName, arguments), null);
                }
            }
        }
    }
}
