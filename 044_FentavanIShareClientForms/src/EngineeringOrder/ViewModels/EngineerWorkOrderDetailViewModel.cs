using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    public class EngineerWorkOrderDetailViewModel
    {
        public string Barcode { get; set; }
        /// <summary>
        /// The C sizes are nullable, but Fleng, Fwidth and Fthk are not. An unset F size therefore
        /// reads 0, not null. Single keeps about 7 significant digits, so 1234.567 survives but
        /// further decimals are lost.
        /// </summary>
        public Single? Cleng { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public Single? Cthk { get; set; }
        public string CurrentOPCode { get; set; }
        public Single? Cwidth { get; set; }
        public string DetailName { get; set; }
        public Single Fleng { get; set; }
        public Single Fthk { get; set; }
        public Single Fwidth { get; set; }
        public string Handler { get; set; }
        public Guid? ItemDetailId { get; set; }
        public string LastOPCode { get; set; }
        /// <summary>
        /// Has three states: true, false, and null when not set. Check HasValue before using it as
        /// a bool.
        /// </summary>
        public bool? LastOPStatus { get; set; }
        public DateTime? LastOPTime { get; set; }
        public Guid? MachineId { get; set; }
        public string Matgrid { get; set; }
        public string Matid { get; set; }
        public string Matname { get; set; }
        public string NextOPCode { get; set; }
        public string OperatePeople { get; set; }
        public string OrderId { get; set; }
        public string PlanNo { get; set; }
        public string Prf1 { get; set; }
        public string Prf2 { get; set; }
        public string Prf3 { get; set; }
        public string Prf4 { get; set; }
        public int? ProductionTime { get; set; }
        public DateTime? RetractDate { get; set; }
        public string RetractHandler { get; set; }
        public string Routing { get; set; }
        public int? ScanCnt { get; set; }
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? ScanningDate { get; set; }
        public string ScanType { get; set; }
        public int Status { get; set; }
        public int? TotalCnt { get; set; }
        public string Upi { get; set; }
        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }
        /// <summary>
        /// Not nullable, unlike the other Guid fields, so an unfilled row holds Guid.Empty.
        /// </summary>
        public Guid Id { get; set; }
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 柜体名称
        /// </summary>
        [Description("柜体名称")]
        public String ProductName { get; set; }

    }
}
