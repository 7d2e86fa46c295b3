/*
 * Carries the outcome of an optimization step as a result type, an untyped data payload and a
 * message. It can be built directly from a type or converted from the utility library's
 * OperationResult.
 */
using System;

namespace ELTATO.DataTransform.Optimize
{
    [Serializable]
    public class OptimizeResult
    {
        /// <summary>
        /// 结果类型
        /// </summary>
        public OptimizeResultType ResultType { get; set; }

        /// <summary>
        /// 结果数据
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message { get; set; }

        public OptimizeResult(OptimizeResultType optimizeResultType)
        {
            ResultType = optimizeResultType;
        }

        public OptimizeResult(Fentavan.Utility.Data.OperationResult operationResult)
        {
            // Error, Failed and Success map one to one; any other value leaves ResultType at its
            // enum default.
            switch (operationResult.ResultType)
            {
                case Fentavan.Utility.Data.OperationResultType.Error:
                    ResultType = OptimizeResultType.Error;
                    break;
                case Fentavan.Utility.Data.OperationResultType.Failed:
                    ResultType = OptimizeResultType.Failed;
                    break;
                case Fentavan.Utility.Data.OperationResultType.Success:
                    ResultType = OptimizeResultType.Success;
                    break;
            }
            // Only the message carries over; Data stays null after this conversion.
            Message = operationResult.Message;
        }
    }
}
