namespace Fentavan.Utility.Data
{
    /// <summary>
    /// 系统操作结果信息
    /// </summary>
    public class OperationResult
    {
        /// <summary>
        /// A result whose type the caller sets later (Success until then).
        /// </summary>
        public OperationResult()
        {
        }

        public OperationResult(OperationResultType resultType)
        {
            ResultType = resultType;
        }

        public OperationResult(OperationResultType resultType, string message)
            : this(resultType)
        {
            Message = message;
        }

        /// <summary>
        /// 返回的类型
        /// </summary>
        public OperationResultType ResultType { get; set; }

        /// <summary>
        /// 返回的消息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 返回的数据
        /// </summary>
        public object Data { get; set; }
    }
}
