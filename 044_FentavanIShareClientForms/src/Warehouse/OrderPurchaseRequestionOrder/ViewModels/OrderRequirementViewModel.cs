/*
 * Holds plain data classes for the warehouse order forms. In the dialog shown, only the attachment
 * class is used: each instance becomes one card and is looked up by its file id when a link is
 * clicked.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.Warehouse.OrderPurchaseRequestionOrder.ViewModels
{
    /// <summary>
    /// Describes one attachment: the order and item it belongs to, its id in the file service and
    /// its file name.
    /// </summary>
    public class OrderRequirementAttachmentViewModel
    {
        public string OrderId { get; set; }
        public string ItemCode { get; set; }
        /// <summary>
        /// Key used to request the download token and the file, and carried in the card link names
        /// to find the row again.
        /// </summary>
        public Guid FileUploadId { get; set; }
        public string Attachment { get; set; }
        /// <summary>
        /// File name of the attachment. The dialog shows it, picks the icon from its extension and
        /// names the temp copy and the Save As extension from it.
        /// </summary>
        public string DrawPic { get; set; }
    }

    /// <summary>
    /// Describes one requirement line of an order: the item, its size and quantity, its status and
    /// the related customer fields.
    /// </summary>
    public class OrderRequirementViewModel
    {
        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public decimal? Length { get; set; }

        public string MaterialNumber { get; set; }

        public string OrderId { get; set; }

        public decimal? PurchaseCnt { get; set; }

        public string SalesOrderId { get; set; }

        public decimal? Thk { get; set; }

        public string UnitCode { get; set; }

        public string UnitName { get; set; }

        public decimal? Width { get; set; }
        public string ItemType { get; set; }
        public int? Status { get; set; }

        public Guid Id { get; set; }

        public DateTime CreationTime { get; set; }

        public virtual string Name { get; set; }
        public virtual string Info14 { get; set; }
        public virtual string Info15 { get; set; }
        public virtual string Info13 { get; set; }
        public virtual string Info12 { get; set; }
        public virtual string Info11 { get; set; }
        public virtual string Info10 { get; set; }
        public virtual string Info9 { get; set; }
        public virtual string Info8 { get; set; }
        public virtual string Info7 { get; set; }
        public virtual string Info6 { get; set; }
        public virtual string Info5 { get; set; }
        public virtual string Info4 { get; set; }
        public virtual string Info3 { get; set; }
        public virtual string Info2 { get; set; }
        public virtual string Info1 { get; set; }

        public string Customer { get; set; }

        public string Address { get; set; }
    }
}
