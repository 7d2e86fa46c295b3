using System;

namespace Utility.NestingError
{
    public class NestingException : ApplicationException
    {
        private String ErrorException;
        private Exception Exp;
        public NestingException()
        {

        }

        /// <summary>
        /// A nesting error with the given message, also kept for GetError.
        /// </summary>
        public NestingException(string message) : base(message)
        {
            this.ErrorException = message;
        }

        /// <summary>
        /// A nesting error with the given message, caused by exception.
        /// </summary>
        public NestingException(string message, Exception exception) : base(message, exception)
        {
            this.ErrorException = message;
            this.Exp = exception;
        }
        /// <summary>
        /// Returns null unless the message field has been assigned.
        /// </summary>
        public string GetError()
        {
            return this.ErrorException;
        }


    }
}
