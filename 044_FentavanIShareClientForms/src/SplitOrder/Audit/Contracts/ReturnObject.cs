/*
 * Carries the audit answer for one barcode: a message, an error level, lists of added and deleted
 * board barcodes, filters, per-board changes as Modify entries, and result DTOs.
 */
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts
{
    public class ReturnObject
    {
        public string Barcode { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// These lists stay null unless assigned, so readers must check before iterating.
        /// </summary>
        public List<string> AddSns { get; set; }  //新增的板件条码

        public List<string> DelSns { get; set; }  //删除的板件条码

        public List<string> Filters { get; set; }

        public List<Modify> Modifies { get; set; }  //修改的板的孔位信息

        public int ErrorLevel { get; set; }  //0:无错误,1:警告,2:错误

        public List<global::Fentavan.SplitOrder.OrderAuditingResults.OrderAuditingResultDto> OrderAuditingResultDtos { get; set; }
    }

    /// <summary>
    /// Each Modify pairs a board SN with decimal move and size values.
    /// </summary>
    public class Modify
    {
        public string SN { get; set; }

        public decimal MoveX { get; set; }

        public decimal MoveY { get; set; }

        public decimal ModifyDiamter { get; set; }

        public decimal ModifyLength { get; set; }

        public decimal ModifyWidth { get; set; }

        public decimal ModifyDepth { get; set; }
    }
}
