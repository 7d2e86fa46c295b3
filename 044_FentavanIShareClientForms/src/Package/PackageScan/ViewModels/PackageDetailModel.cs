/*
 * A flat row for one part inside a package. It holds identity (Upi, Id, OrderId), dimensions and
 * weight, material, scan state and time, a separate assembly-scan state, placement centres and
 * deviations, shelf position, order extension texts and audit fields. The class has no logic.
 * UpiComparer compares these rows by Upi only, so two rows with the same Upi but different other
 * values count as equal wherever that comparer is used.
 */
using Fentavan.Package.PackageDetails;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels
{
    public class PackageDetailModel
  {
    public bool IsScanComplete { get; set; }
    public float PackageQty { get; set; }
    /// <summary>
    /// The format string applies only where a display layer reads this attribute, and the stored
    /// DateTime keeps full precision.
    /// </summary>
    [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
    public DateTime? ScanDate { get; set; }
    public string ScanName { get; set; }
    public string OrderId { get; set; }
    /// <summary>
    /// This is the only field UpiComparer reads. A null Upi hashes to 0 and equals any other row
    /// whose Upi is null.
    /// </summary>
    public string Upi { get; set; }
    public string Discriminator { get; set; }
    public string DetailName { get; set; }
    public float Length { get; set; }
    public float Width { get; set; }
    /// <summary>
    /// Thk and PACategory are virtual, so a subclass may override them, while the other properties
    /// may not.
    /// </summary>
    public virtual float Thk { get; set; }
    public float Weight { get; set; }
    public virtual string PACategory { get; set; }
    public string Routing { get; set; }
    public string Matname { get; set; }
    public string Unit { get; set; }
    public string ProductName { get; set; }
    public string SolutionConfigName { get; set; }
    public string SolutionConfigCode { get; set; }
    /// <summary>
    /// This count is an int while PackageQty is a float, and the class does not link the two.
    /// </summary>
    public int ScanPackageQty { get; set; }
    public Guid? PackageId { get; set; }
    public Guid? PackageParentId { get; set; }
    public Guid? OrderItemDetailId { get; set; }
    public Guid? Id { get; set; }
    public Guid? TenantId { get; set; }


      /// <summary>
      /// The centres and deviations are nullable, so a row with no placement data keeps null here
      /// instead of a misleading 0.
      /// </summary>
      public float? XCenter { get; set; }

      public float? YCenter { get; set; }

      public float? ZCenter { get; set; }
      
      public float? MachineXCenter { get; set; }
      
      public float? MachineYCenter { get; set; }
      
      public float? MachineZCenter { get; set; }
      
      public float? XDeviation { get; set; }

      public float? YDeviation { get; set; }

      public int Sequence { get; set; }

      public int Shelf { get; set; }

      public float Rotation { get; set; }

      public string Cpid { get; set; }

      public byte[] PackagePicture { get; set; }
      public int ShelfSequence { get; set; }
      public string AssembleCode { get; set; }
      public string CabinetAssembleCode { get; set; }
      public bool IsAssemble { get; set; }
      public string OrderItemId { get; set; }
      public string Posstr { get; set; }
      public string CncBarcode1 { get; set; }
      public string CncBarcode2 { get; set; }
      public ScanType? ScanType { get; set; }

      public string RowId { get; set; }

      public string ComponentAssembly { get; set; }
      public string CabinetAssembly { get; set; }

      public string SalesOrderUpi { get; set; }
      public string ArticleID { get; set; }
      public string TextLong { get; set; }
      public bool? IsMissingPartsSubmitted { get; set; }
      public string Matgrid { get; set; }
      public string SpecialProcess { get; set; }
     
      public string Customer { get; set; }
      public string CabinetName { get; set; }
      public string GroupName { get; set; }
      /// <summary>
      /// Assembly scanning has its own flag, date and user, kept apart from IsScanComplete and
      /// ScanDate, and setting one set does not touch the other.
      /// </summary>
      public bool IsAssembleScanComplete { get; set; }
        public DateTime? AssembleScanDate { get; set; }
        public string AssembleScanUserName { get; set; }

        public string SalesOrderNo { get; set; }

        public string OrderExtendInfo1 { get; set; }

        public string OrderExtendInfo2 { get; set; }
        public string OrderExtendInfo3 { get; set; }
        public string OrderExtendInfo4 { get; set; }
        public string OrderExtendInfo5 { get; set; }

        /// <summary>
        /// AutoGenerateField = false keeps these audit fields out of columns or editors that a UI
        /// builds automatically, while the values are still carried.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public DateTime CreationTime { get; set; }

        [Display(AutoGenerateField = false)]
        public Guid? CreatorId { get; set; }

        [Display(AutoGenerateField = false)]
        public DateTime? LastModificationTime { get; set; }

        [Display(AutoGenerateField = false)]
        public Guid? LastModifierId { get; set; }

        public string ContainerNumber { get; set; }
        public string UID { get; set; }
        public string UpiCodeDxf { get; set; }
        public string UpiCodeDrill { get; set; }
        public string UpiCodeLaser { get; set; }
        public string Barcode { get; set; }
        public string OrderCode { get; set; }
        public string NominalShape { get; set; }
        public float NominalLength { get; set; }
        public float NominalWidth { get; set; }
        public string MaterialCode { get; set; }
  }
}
