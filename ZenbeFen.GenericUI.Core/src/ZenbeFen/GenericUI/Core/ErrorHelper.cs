using System;

using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Core
{
    /// <summary>
    /// Reports errors that have no caller left to handle them, e.g. on timer or worker threads.
    /// </summary>
    public static class ErrorHelper
    {
        public static void UnrecoverableError(object sender, Exception exception)
        {
            Log.Fatal(sender ?? typeof(ErrorHelper), "Unrecoverable error: " + (exception != null ? exception.Message : string.Empty), exception);
        }
    }
}
