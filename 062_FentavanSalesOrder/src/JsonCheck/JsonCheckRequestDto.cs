using System;

namespace Fentavan.SalesOrder.JsonCheck
{
    /// <summary>
    /// 检查入参
    /// </summary>
    public class JsonCheckRequestDto
    {
        /// <summary>
        /// 传入的系统Id
        /// </summary>
        public string SysCode { get; set; }
        /// <summary>
        ///回调接口
        /// </summary>
        public string CallbackApiUrl { get; set; }
        /// <summary>
        /// 以单Id
        /// </summary>
        public Guid SalesOrderId { get; set; }
        /// <summary>
        /// 以单号
        /// </summary>
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// orderId
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 租户id
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 请求id
        /// </summary>
        public string RequestId { get; set; }
        /// <summary>
        /// 待检查的json数据
        /// </summary>
        public string Json { get; set; }
        /// <summary>
        /// json数据文件的访问token
        /// </summary>
        public string JsonFileToken { get; set; }
        /// <summary>
        /// 文件令牌
        /// </summary>
        public string FileToken { get; set; }
        /// <summary>
        /// json数据文件的文件夹路径
        /// </summary>
        public string JsonFolderPath { get; set; }
        /// <summary>
        /// 规则类型
        /// </summary>
        public string RuleType { get; set; }
        /// <summary>
        /// 是否使用异步
        /// </summary>
        public bool IsAsync { get; set; } = true;
    }
}
