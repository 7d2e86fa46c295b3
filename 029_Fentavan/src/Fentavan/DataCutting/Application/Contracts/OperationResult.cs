using Fentavan.DataCutting.Application.Shared;

namespace Fentavan.DataCutting.Application.Contracts
{
    /// <summary>
    /// Outcome of an operation. Data is untyped, so callers must cast it to the type they expect.
    /// </summary>
    public class OperationResult
    {
        public OperationResult()
        {
        }

        /// <summary>
        /// A result of the given type with no message and no data.
        /// </summary>
        public OperationResult(OperationResultType resultType)
        {
            ResultType = resultType;
        }

        /// <summary>
        /// 错误类型
        /// </summary>
        public OperationResultType ResultType { get; set; }
        /// <summary>
        /// 错误消息 
        /// </summary>
        public string Message { get; set; }

        public object Data { get; set; }
    }
}
