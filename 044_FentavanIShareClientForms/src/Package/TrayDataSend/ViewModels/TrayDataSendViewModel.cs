using Fentavan.Intergration.Domain.Shared.Packages.TrayDataSends;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Fentavan.iShare.Client.Forms.Package.TrayDataSend.ViewModels
{
    /// <summary>
    /// Form model for tray data sent to storage. It maps both ways with TrayDataSendDto and to
    /// TrayDataSendUpdateDto, so renaming a property here drops that value unless the records are
    /// renamed to match.
    /// </summary>
    public class TrayDataSendViewModel
    {
        /// <summary>
        /// Key carried through to the update record so the right tray entry is changed.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 工厂ID
        /// </summary>

        public Guid? FactotyId { get; set; }

        /// <summary>
        /// Maps by name to the record field of the same name; keep the spelling unchanged.
        /// </summary>
        public string FCode { get; set; }

        /// <summary>
        /// 入库时间
        /// </summary>

        public DateTime? InboundDate { get; set; }

        /// <summary>
        /// 是否已入库，true：已入库，false，未入库
        /// </summary>
        public bool IsInbound { get; set; }


        /// <summary>
        /// 发送状态
        /// </summary>
        public SendDataType IsSendData { get; set; }

        /// <summary>
        /// 是否发送数据是否完成
        /// </summary>
        public bool IsSendDataComplete { get; set; }

        /// <summary>
        /// 是否是木托
        /// </summary>

        public bool IsWoodPallet { get; set; }

        /// <summary>
        /// 订单Id号
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 货物名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 发送日期
        /// </summary>
        public DateTime? SendDataDate { get; set; }

        /// <summary>
        /// 托盘码
        /// </summary>

        public string TrayCode { get; set; }

        /// <summary>
        /// 托盘信息
        /// </summary>

        public string TrayInfoCode { get; set; }

        /// <summary>
        /// 托盘包装数
        /// </summary>
        public int TrayPackageCnt { get; set; }

        /// <summary>
        /// 是否发送托盘信息
        /// </summary>
        public Boolean IsSendTrayData { get; set; }

    }
}
