/*
 * Holds one part row of a proofing-order package for display, with its scan state, barcodes,
 * machining centers and deviations, dimensions and shelf placement. It has no behavior, and only
 * ScanDate carries a display format.
 */
using Fentavan.EngineeringOrder.ProofingOrderPackageDetails;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    /// <summary>
    /// No constructor and no validation attributes, so strings start null, numbers 0 and Id
    /// Guid.Empty until filled.
    /// </summary>
    public class ProofingOrderPackageDetailViewModel
    {
        /// <summary>
        /// 是否完成扫描
        /// </summary>
        public bool IsScanComplete { get; set; }
        /// <summary>
        /// 扫描日期
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? ScanDate { get; set; }
        /// <summary>
        /// These identifiers are plain strings with no length or format check.
        /// </summary>
        public string RowId { get; set; }
        public string OrderId { get; set; }
        public string ScanName { get; set; }
        public string DetailName { get; set; }
        public string Upi { get; set; }
        /// <summary>
        /// 包含标记
        /// </summary>
        public string PACategory { get; set; }

        public string AssembleCode { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public string Cpid { get; set; }
        public string Discriminator { get; set; }
        public bool IsAssemble { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        public float Length { get; set; }

        /// <summary>
        /// The machine and plain center and deviation values are nullable, so null separates "not
        /// measured" from a real 0.
        /// </summary>
        public float? MachineXCenter { get; set; }

        public float? MachineYCenter { get; set; }

        public float? MachineZCenter { get; set; }

        public string Matname { get; set; }

        public string OrderItemId { get; set; }

        public Guid? PackageId { get; set; }

        public string PackagePicture { get; set; }

        /// <summary>
        /// PackageQty is a float, while ScanPackageQty below is an int; comparing them mixes float
        /// and int arithmetic.
        /// </summary>
        public float PackageQty { get; set; }

        public string Posstr { get; set; }

        public string ProductName { get; set; }

        public float Rotation { get; set; }

        public string Routing { get; set; }


        public int ScanPackageQty { get; set; }

        public int Sequence { get; set; }

        public int Shelf { get; set; }

        public int ShelfSequence { get; set; }

        public string SolutionConfigCode { get; set; }

        public string SolutionConfigName { get; set; }
        /// <summary>
        /// Both this and PackageId are nullable, so a row can exist with no package link.
        /// </summary>
        public Guid? ProofingOrderPackageId { get; set; }

        /// <summary>
        /// Nullable, so a row that has not been scanned can carry no ScanType at all.
        /// </summary>
        public ScanType? ScanType { get; set; }

        public float Thk { get; set; }

        public string Unit { get; set; }

        public float Weight { get; set; }

        public float Width { get; set; }

        public float? XCenter { get; set; }

        public float? XDeviation { get; set; }

        public float? YCenter { get; set; }

        public float? YDeviation { get; set; }

        public float? ZCenter { get; set; }

        /// <summary>
        /// Non-nullable Guid, so an unset Id reads as Guid.Empty rather than null.
        /// </summary>
        public Guid Id { get; set; }
    }
}
