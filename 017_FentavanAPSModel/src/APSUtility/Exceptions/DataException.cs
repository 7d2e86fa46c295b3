using System;

namespace Fentavan.APSModel.APSUtility.Exceptions
{
    /// <summary>
    /// Raised when the data of a scheduling model is invalid (an empty name, a bad time range, ...).
    /// </summary>
    public class DataException : Exception
    {
        public DataException(string message) : base(message)
        {
        }
    }
}
