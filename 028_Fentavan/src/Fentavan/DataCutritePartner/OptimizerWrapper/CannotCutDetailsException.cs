/*
 * Exception type that carries only a caller-supplied message and adds no other data or behavior.
 */
using System;

namespace Fentavan.DataCutritePartner.OptimizerWrapper
{
    /// <summary>
    /// 无法拆解零件异常
    /// </summary>
    public class CannotCutDetailsException : System.Exception
    {
        public CannotCutDetailsException(string message) : base(message) { }
    }
}
