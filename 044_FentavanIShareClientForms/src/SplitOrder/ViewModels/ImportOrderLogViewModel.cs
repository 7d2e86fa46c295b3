using Fentavan.SplitOrder.ImportOrderLogs;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ViewModels {
    /// <summary>
    /// Both import timestamps are nullable, so a log row can exist before the import ends or when
    /// it never finished, and ExceptionMsg then carries the failure text.
    /// </summary>
    public class ImportOrderLogViewModel {
        /// <summary>
        ///  订单Id
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderCode { get; set; }
        /// <summary>
        /// 数据库名称
        /// </summary>
        public string DataBaseName { get; set; }
        /// <summary>
        /// 导入订单开始时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? ImportStartTime { get; set; }

        /// <summary>
        /// 导入订单结束时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? ImportEndTime { get; set; }

        /// <summary>
        ///导入类型
        /// </summary>
        public ImportOrderType ImportOrderType { get; set; }


        /// <summary>
        /// 执行导入的人员
        /// </summary>
        public string Handler { get; set; }

        /// <summary>
        /// 执行导入的IP
        /// </summary>
        public string IpAddress { get; set; }

        /// <summary>
        /// 导入状态
        /// </summary>
        public ImportOrderLogStatus ImportOrderLogStatus { get; set; }


        /// <summary>
        /// 异常信息
        /// </summary>
        public string ExceptionMsg { get; set; }

    }
}
