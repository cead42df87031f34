/*
 * Writes log messages through log4net. The static level methods take an owner and pass it to
 * Write. Write resolves the owner to a logger with GetLogger and logs only when that logger is
 * enabled for the level. The instance Info method logs for the Type the instance was made for and
 * puts the text of its LogContext in front of the message. LogEnabledQuery asks the same loggers
 * through IsEnabled, so a caller can skip building a costly message.
 */
using System;

using log4net;
using log4net.Core;

namespace CoDIA.Infrastructure.Logging
{
    /// <summary>
    /// Writes log messages through log4net. The owner names the logger: a <see cref="Type"/>,
    /// a logger name, or the object whose type is used. An instance logs for the type it was made
    /// for, prefixed with the context values set on it.
    /// </summary>
    public class Log
    {
        /// <summary>
        /// The one query object that callers reach, e.g. Log.IsEnabledFor.Debug(this); its
        /// constructor is internal, so only this assembly can make more.
        /// </summary>
        public static readonly LogEnabledQuery IsEnabledFor = new LogEnabledQuery();

        private readonly Type _Owner;

        public readonly LogContext context = new LogContext();

        public Log(Type owner)
        {
            _Owner = owner;
        }

        public void Info(object message)
        {
            // _Owner is a Type, so GetLogger takes its Type branch. With a context holding
            // Device=A, Info("ready") logs "[Device: A] ready".
            Write(_Owner, Level.Info, context.ToString() + message, null);
        }

        public static void Trace(object owner, string message, params object[] args)
        {
            // Formats only when arguments are given, so a message that holds braces but has no
            // arguments is written as it stands; Trace(this, "{0} done", 5) logs "5 done".
            Write(owner, Level.Trace, args != null && args.Length > 0 ? string.Format(message, args) : message, null);
        }

        public static void Verbose(object owner, object message, Exception exception = null)
        {
            Write(owner, Level.Verbose, message, exception);
        }

        public static void Debug(object owner, object message, Exception exception = null)
        {
            Write(owner, Level.Debug, message, exception);
        }

        public static void Info(object owner, object message, Exception exception = null)
        {
            Write(owner, Level.Info, message, exception);
        }

        public static void Notice(object owner, object message, Exception exception = null)
        {
            Write(owner, Level.Notice, message, exception);
        }

        public static void Warn(object owner, object message, Exception exception = null)
        {
            Write(owner, Level.Warn, message, exception);
        }

        public static void Error(object owner, object message, Exception exception = null)
        {
            Write(owner, Level.Error, message, exception);
        }

        public static void Critical(object owner, object message, Exception exception = null)
        {
            Write(owner, Level.Critical, message, exception);
        }

        public static void Alert(object owner, object message, Exception exception = null)
        {
            Write(owner, Level.Alert, message, exception);
        }

        public static void Fatal(object owner, object message, Exception exception = null)
        {
            Write(owner, Level.Fatal, message, exception);
        }

        internal static bool IsEnabled(object owner, Level level)
        {
            return GetLogger(owner).IsEnabledFor(level);
        }

        internal static void Write(object owner, Level level, object message, Exception exception)
        {
            ILogger logger = GetLogger(owner);
            if (logger.IsEnabledFor(level))
            {
                // Passing typeof(Log) as the boundary type lets log4net report the caller of Log
                // as the location, not a frame inside Log.
                logger.Log(typeof(Log), level, message, exception);
            }
        }

        private static ILogger GetLogger(object owner)
        {
            // A Type names the logger after that type, a string is a logger name in this
            // assembly's repository, and any other object gives the logger of its runtime type.
            if (owner is Type)
            {
                return LogManager.GetLogger((Type)owner).Logger;
            }

            if (owner is string)
            {
                return LogManager.GetLogger(typeof(Log).Assembly, (string)owner).Logger;
            }

            // A null owner falls back to the logger of Log itself.
            return LogManager.GetLogger(owner != null ? owner.GetType() : typeof(Log)).Logger;
        }
    }

    /// <summary>
    /// Named values that an instance of <see cref="Log"/> puts in front of its messages.
    /// </summary>
    public sealed class LogContext
    {
        /// <summary>
        /// Keeps keys in the order they were first set, so the prefix keeps a stable order; setting
        /// an existing key changes its value in place.
        /// </summary>
        private readonly System.Collections.Specialized.OrderedDictionary _Values = new System.Collections.Specialized.OrderedDictionary();

        public void SetInstanceContext(string key, string value)
        {
            lock (_Values)
            {
                // A null or empty value removes the key, so a context value is cleared by setting
                // it empty.
                if (string.IsNullOrEmpty(value)) _Values.Remove(key);
                else _Values[key] = value;
            }
        }

        public override string ToString()
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            // The lock keeps the entries from changing while they are enumerated, which would
            // otherwise make the enumeration throw.
            lock (_Values)
            {
                // Keys A=1 and B=2 give "[A: 1] [B: 2] ". The trailing space sets the prefix off
                // from the message, and an empty context gives an empty prefix.
                foreach (System.Collections.DictionaryEntry entry in _Values)
                    text.AppendFormat("[{0}: {1}] ", entry.Key, entry.Value);
            }
            return text.ToString();
        }
    }

    /// <summary>
    /// Tells whether a level is logged for an owner, e.g. <c>Log.IsEnabledFor.Debug(this)</c>.
    /// </summary>
    public sealed class LogEnabledQuery
    {
        internal LogEnabledQuery()
        {
        }

        public bool Trace(object owner)
        {
            return Log.IsEnabled(owner, Level.Trace);
        }

        public bool Debug(object owner)
        {
            return Log.IsEnabled(owner, Level.Debug);
        }

        public bool Info(object owner)
        {
            return Log.IsEnabled(owner, Level.Info);
        }

        public bool Error(object owner)
        {
            return Log.IsEnabled(owner, Level.Error);
        }
    }
}
