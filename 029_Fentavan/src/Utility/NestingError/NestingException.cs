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
        /// Returns null unless the message field has been assigned.
        /// </summary>
        public string GetError()
        {
            return this.ErrorException;
        }


    }
}
