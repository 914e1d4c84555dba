using System;

namespace Winthor.InterfaceSat
{
    /// <summary>
    /// Outcome of one request to the MFE: Success tells whether it went through, Message carries
    /// the reply text or the error's message.
    /// </summary>
    public class ExecuteResult
    {
        private bool _success;

        private string _message;

        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }

        public string Message
        {
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
            }
        }
    }

    public static class ExecuteResultExtensions
    {
        /// <summary>
        /// Any string, null included, gives Success true with the string kept as Message.
        /// </summary>
        public static ExecuteResult ToExecuteResult(this string text)
        {
            return new ExecuteResult { Success = true, Message = text };
        }

        /// <summary>
        /// Only the exception's Message is kept; type, inner exceptions and stack trace are
        /// dropped. A null exception throws here on the Message read.
        /// </summary>
        public static ExecuteResult ToExecuteResult(this Exception exception)
        {
            return new ExecuteResult { Success = false, Message = exception.Message };
        }
    }
}
