namespace Fentavan.iShare.Client.Util
{
    /// <summary>
    /// 扫描后返回的结果对象
    /// </summary>
    public class ScanResult
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Success { get; set; }
        /// <summary>
        /// 状态描述
        /// </summary>
        public string Msg { get; set; }
    }
    /// <summary>
    /// 扫描后返回的结果对象
    /// </summary>
    public class ScanResult<T> : ScanResult
    {
        /// <summary>
        /// 返回的数据体
        /// </summary>
        public T Data { get; set; }
    }
    /// <summary>
    /// 扫描后返回的结果对象
    /// </summary>
    public class ScanResult<T, T1> : ScanResult
    {
        /// <summary>
        /// 返回的数据体
        /// </summary>
        public T Data { get; set; }

        /// <summary>
        /// 订单分组后的数据体
        /// </summary>
        public T OrderIdGroupByData { get; set; }

        /// <summary>
        /// 返回的第二个数据体
        /// </summary>
        public T1 SecondData { get; set; }
    }
}
