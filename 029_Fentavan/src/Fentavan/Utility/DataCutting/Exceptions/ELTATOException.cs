using System;

namespace Fentavan.Utility.DataCutting.Exceptions
{
    /// <summary>An error of the utility library.</summary>
    public class ELTATOException : Exception
    {
        public ELTATOException(string message) : base(message)
        {
        }
    }
}
