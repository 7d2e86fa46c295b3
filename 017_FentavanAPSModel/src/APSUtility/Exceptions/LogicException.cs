using System;

namespace Fentavan.APSModel.APSUtility.Exceptions
{
    /// <summary>
    /// Raised when an operation is not allowed in the model's current state (a frozen object, ...).
    /// </summary>
    public class LogicException : Exception
    {
        public LogicException(string message) : base(message)
        {
        }
    }
}
