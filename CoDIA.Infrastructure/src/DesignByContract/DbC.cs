/*
 * Static contract checks: each check does nothing while its condition holds and otherwise builds a
 * message naming the kind of check and the owner's type, logs it as an error, and throws. The null
 * checks throw DbCNotNullException, which derives from DbCException, so a handler for DbCException
 * catches both.
 */
using System;

using CoDIA.Infrastructure.Logging;

namespace CoDIA.Infrastructure.DesignByContract
{
    /// <summary>
    /// Design by contract checks. A broken contract is logged for the owner and raised as a
    /// <see cref="DbCException"/>.
    /// </summary>
    public static class DbC
    {
        public static void Require(object owner, bool condition, object message)
        {
            if (!condition)
            {
                Raise(owner, "Precondition", message, null);
            }
        }

        public static void Ensure(object owner, bool condition, object message)
        {
            if (!condition)
            {
                Raise(owner, "Postcondition", message, null);
            }
        }

        public static void Assert(object owner, bool condition, object message)
        {
            if (!condition)
            {
                Raise(owner, "Assertion", message, null);
            }
        }

        /// <summary>
        /// Always throws; the optional exception is logged with the message and becomes the inner
        /// exception.
        /// </summary>
        public static void Fail(object owner, object message, Exception exception = null)
        {
            Raise(owner, "Failure", message, exception);
        }

        /// <summary>
        /// Without an owner the message names no type and the log entry is filed under the DbC
        /// type.
        /// </summary>
        public static void RequireParameterNotNull(object parameter)
        {
            RequireParameterNotNull(null, parameter);
        }

        public static void RequireParameterNotNull(object owner, object parameter)
        {
            if (parameter == null)
            {
                RaiseNotNull(owner, "Precondition", "A required parameter is null.");
            }
        }

        public static void RequireMemberNotNull(object owner, object member)
        {
            if (member == null)
            {
                RaiseNotNull(owner, "Precondition", "A required member is null.");
            }
        }

        /// <summary>
        /// Throws a plain DbCException, not the not-null kind.
        /// </summary>
        public static void RequireNotDisposed(object owner, bool isDisposed)
        {
            if (isDisposed)
            {
                Raise(owner, "Precondition", "The object is disposed.", null);
            }
        }

        private static void Raise(object owner, string kind, object message, Exception exception)
        {
            string text = FormatMessage(owner, kind, message);
            // Logged before the throw, so the failure is recorded even if a caller swallows the
            // exception.
            Log.Error(owner ?? typeof(DbC), text, exception);
            throw new DbCException(text, exception);
        }

        private static void RaiseNotNull(object owner, string kind, object message)
        {
            string text = FormatMessage(owner, kind, message);
            Log.Error(owner ?? typeof(DbC), text);
            throw new DbCNotNullException(text);
        }

        private static string FormatMessage(object owner, string kind, object message)
        {
            // An owner that is itself a Type names that type; any other owner names its runtime
            // type. Example: owner typeof(N.Foo), kind "Precondition", message "x" gives
            // "Precondition failed in N.Foo: x"; a null owner gives "Precondition failed: x".
            Type ownerType = owner as Type ?? (owner != null ? owner.GetType() : null);
            return string.Format("{0} failed{1}: {2}", kind,
                ownerType != null ? " in " + ownerType.FullName : string.Empty, message);
        }
    }

    /// <summary>
    /// Raised when a contract check fails.
    /// </summary>
    [Serializable]
    public class DbCException : Exception
    {
        public DbCException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Raised when a required parameter or member is null.
    /// </summary>
    [Serializable]
    public class DbCNotNullException : DbCException
    {
        public DbCNotNullException(string message)
            : base(message, null)
        {
        }
    }

    /// <summary>
    /// Marks a class whose invariant is not checked.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class SkipDbCInvariantCheckAttribute : Attribute
    {
    }
}
