namespace Fentavan.Utility.DataCutting.Data
{
    /// <summary>
    /// 系统操作结果信息
    /// </summary>
    public class OperationResult
    {
        /// <summary>
        /// 返回的类型
        /// </summary>
        private OperationResultType resultType = OperationResultType.NoChanged;

        /// <summary>
        /// 返回的消息
        /// </summary>
        private string message = "";

        /// <summary>
        /// 返回的数据
        /// </summary>
        private object data = null;

        /// <summary>
        /// 返回的类型
        /// </summary>
        public OperationResultType ResultType
        {
            get { return resultType; }
            set { resultType = value; }
        }

        /// <summary>
        /// 返回的消息
        /// </summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        /// <summary>
        /// 返回的数据
        /// </summary>
        public object Data
        {
            get { return data; }
            set { data = value; }
        }
    }
}
