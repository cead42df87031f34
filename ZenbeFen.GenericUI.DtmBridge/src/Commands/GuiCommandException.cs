/*
 * A serializable GuiException subtype that carries a message and, optionally, the exception that
 * caused it.
 */
using System;
using ZenbeFen.GenericUI.Core;

namespace ZenbeFen.GenericUI.DtmBridge.Commands
{
    /// <summary>
    /// The error a GUI command finishes with.
    /// </summary>
    [Serializable]
    public class GuiCommandException : GuiException
    {
        public GuiCommandException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Passing the cause through keeps it available as InnerException.
        /// </summary>
        public GuiCommandException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
