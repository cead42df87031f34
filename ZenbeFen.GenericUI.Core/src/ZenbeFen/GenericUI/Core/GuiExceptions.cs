/*
 * Declares the exception types of the GenericUI framework: a general GuiException, plus three that
 * derive from the standard argument, null-argument and invalid-operation exceptions, so callers
 * can catch either the standard base type or the framework type. Each one is Serializable and only
 * passes its arguments on to its base constructor.
 */
using System;

namespace ZenbeFen.GenericUI.Core
{
    /// <summary>
    /// A general error of the GenericUI framework.
    /// </summary>
    [Serializable]
    public class GuiException : Exception
    {
        public GuiException(string message)
            : base(message)
        {
        }

        public GuiException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    [Serializable]
    public class GuiArgumentException : ArgumentException
    {
        public GuiArgumentException(string message)
            : base(message)
        {
        }

        public GuiArgumentException(string message, string paramName)
            : base(message, paramName)
        {
        }
    }

    [Serializable]
    public class GuiArgumentNullException : ArgumentNullException
    {
        /// <summary>
        /// The single argument is the parameter name, not a message; ArgumentNullException builds
        /// its own message from it.
        /// </summary>
        public GuiArgumentNullException(string paramName)
            : base(paramName)
        {
        }
    }

    [Serializable]
    public class GuiInvalidOperationException : InvalidOperationException
    {
        public GuiInvalidOperationException(string message)
            : base(message)
        {
        }

        public GuiInvalidOperationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
