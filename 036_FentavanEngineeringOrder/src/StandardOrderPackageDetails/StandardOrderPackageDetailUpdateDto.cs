/*
 * Carries the new values of a standard order package detail, with its length caps written as
 * literal numbers and Required on its key text fields. Strings without an attribute, such as
 * PackagePicture, have no cap, and the nullable floats, dates and Guids may be sent as null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.StandardOrderPackageDetails
{
    /// <summary>
    /// Update input of a standard order package detail.
    /// </summary>
    public class StandardOrderPackageDetailUpdateDto
    {
        [StringLength(50)]
        public string AssembleCode { get; set; }
        [StringLength(50)]
        public string CncBarcode1 { get; set; }
        [StringLength(50)]
        public string CncBarcode2 { get; set; }
        /// <summary>
        /// Required on a string rejects null, empty and whitespace-only text; DetailName,
        /// Discriminator and Upi carry the same pair, each with its own cap.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string Cpid { get; set; }
        [Required]
        [StringLength(255)]
        public string DetailName { get; set; }
        [Required]
        [StringLength(128)]
        public string Discriminator { get; set; }
        /// <summary>
        /// Required cannot fail on a non-nullable bool, float or int, since it always holds a
        /// value; an omitted field arrives as false or 0, not as an error.
        /// </summary>
        [Required]
        public bool IsAssemble { get; set; }
        [Required]
        public bool IsScanComplete { get; set; }
        [Required]
        public float Length { get; set; }
        /// <summary>
        /// Nullable, so null means no value here, unlike the Required floats where an omitted value
        /// gives 0.
        /// </summary>
        public float? MachineXCenter { get; set; }
        public float? MachineYCenter { get; set; }
        public float? MachineZCenter { get; set; }
        [StringLength(100)]
        public string Matname { get; set; }
        /// <summary>
        /// The 30-character cap matches StandardOrderCreateDto.OrderId, so any order id that passed
        /// creation fits.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(50)]
        public string OrderItemId { get; set; }
        [StringLength(64)]
        public string PACategory { get; set; }
        public Guid? PackageId { get; set; }
        public string PackagePicture { get; set; }
        [Required]
        public float PackageQty { get; set; }
        [StringLength(30)]
        public string Posstr { get; set; }
        [StringLength(100)]
        public string ProductName { get; set; }
        [Required]
        public float Rotation { get; set; }
        [StringLength(500)]
        public string Routing { get; set; }
        [StringLength(50)]
        public string RowId { get; set; }
        public DateTime? ScanDate { get; set; }
        [StringLength(50)]
        public string ScanName { get; set; }
        [Required]
        public int ScanPackageQty { get; set; }
        [Required]
        public int Sequence { get; set; }
        [Required]
        public int Shelf { get; set; }
        [Required]
        public int ShelfSequence { get; set; }
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }
        [StringLength(50)]
        public string SolutionConfigName { get; set; }
        [Required]
        public float Thk { get; set; }
        [StringLength(255)]
        public string Unit { get; set; }
        /// <summary>
        /// ImportOrderSettingConsts sets 14 digits for a generated UPI by default, well within this
        /// 32-character cap.
        /// </summary>
        [Required]
        [StringLength(32)]
        public string Upi { get; set; }
        [Required]
        public float Weight { get; set; }
        [Required]
        public float Width { get; set; }
        public float? XCenter { get; set; }
        public float? XDeviation { get; set; }
        public float? YCenter { get; set; }
        public float? YDeviation { get; set; }
        public float? ZCenter { get; set; }
        /// <summary>
        /// A second nullable Guid beside PackageId; nothing in this class ties the two together.
        /// </summary>
        public Guid? StandardOrderPackageId { get; set; }
        [StringLength(50)]
        public string ComponentAssembly { get; set; }
        [StringLength(50)]
        public string CabinetAssembly { get; set; }
        [StringLength(50)]
        public string CabinetAssembleCode { get; set; }
    }
}
