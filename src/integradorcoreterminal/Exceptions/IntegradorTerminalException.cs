/*
 * An exception type that carries a message, optionally wrapping the exception that caused it.
 */
using System;

namespace integradorcoreterminal.Exceptions
{
    public class IntegradorTerminalException : Exception
    {
        public IntegradorTerminalException(string message) : base(message) { }
        /// <summary>
        /// Keeps the original cause reachable through InnerException.
        /// </summary>
        public IntegradorTerminalException(string message, Exception exception) : base(message, exception) { }
    }
}
