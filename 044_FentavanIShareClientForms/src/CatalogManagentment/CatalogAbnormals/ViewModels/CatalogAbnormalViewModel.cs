/*
 * Holds one abnormal record in a form the dialog can bind to. It is mapped from the server's
 * abnormal DTO after a scan, edited in CatalogAbnormalDialog, and then mapped to the create DTO.
 * The nullable counts, status and export date may be left unset.
 */
using System;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.CatalogAbnormals.ViewModels
{
    /// <summary>
    /// A faulty catalogue part reported for replacement, as the server's abnormal record.
    /// </summary>
    public class CatalogAbnormalViewModel
    {
        public Guid Id { get; set; }
        public string Description { get; set; }
        public string DetailName { get; set; }
        public DateTime? ExportDate { get; set; }
        public string Exporter { get; set; }
        public int? OrderCnt { get; set; }
        public string OrderId { get; set; }
        public string PlanNo { get; set; }
        public string ProductName { get; set; }
        public int? ReplacementCnt { get; set; }
        public int? Status { get; set; }
        public string UPI { get; set; }
        public string FCode { get; set; }
        public string Creator { get; set; }
    }
}
