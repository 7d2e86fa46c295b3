/*
 * Output shape of a package detail record. It extends ABP's AuditedEntityDto<Guid>, which adds the
 * Guid Id and the creation and last-modification time and user fields. Otherwise it repeats the
 * create and update members without validation attributes. Nullable members such as the machine
 * and offset coordinates, ScanDate and ScanType can come back as null, while value-type members
 * always hold a number or a bool.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderPackageDetails
{
    public class ProofingOrderPackageDetailDto : AuditedEntityDto<Guid>
    {
        public string AssembleCode { get; set; }
        
        public string CncBarcode1 { get; set; }
        
        public string CncBarcode2 { get; set; }
        
        public string Cpid { get; set; }
        
        public string DetailName { get; set; }
        
        public string Discriminator { get; set; }
        
        public bool IsAssemble { get; set; }
        
        public bool IsScanComplete { get; set; }
        
        public float Length { get; set; }
        
        public float? MachineXCenter { get; set; }
        
        public float? MachineYCenter { get; set; }
        
        public float? MachineZCenter { get; set; }
        
        public string Matname { get; set; }
        
        public string OrderId { get; set; }
        
        public string OrderItemId { get; set; }
        
        public string PACategory { get; set; }
        
        /// <summary>
        /// ScanCnt is int? here, matching the update DTO, while the create DTO uses a plain int
        /// that cannot be null.
        /// </summary>
        public int? ScanCnt { get; set; }
        
        public Guid? PackageId { get; set; }
        
        public Guid? MachineId { get; set; }

        public ScanType? ScanType { get; set; }

        public string PackagePicture { get; set; }
        
        /// <summary>
        /// PackageQty is a float whereas ScanPackageQty below is an int, so only the first can hold
        /// a fractional quantity such as 2.5.
        /// </summary>
        public float PackageQty { get; set; }
        
        public string Posstr { get; set; }
        
        public string ProductName { get; set; }
        
        public float Rotation { get; set; }
        
        public string Routing { get; set; }
        
        public string RowId { get; set; }
        
        /// <summary>
        /// ScanDate is nullable, so a record that has no scan time carries null rather than a
        /// default date.
        /// </summary>
        public DateTime? ScanDate { get; set; }
        
        public string ScanName { get; set; }
        
        public int ScanPackageQty { get; set; }
        
        public int Sequence { get; set; }
        
        public int Shelf { get; set; }
        
        public int ShelfSequence { get; set; }
        
        public string SolutionConfigCode { get; set; }
        
        public string SolutionConfigName { get; set; }
        
        public float Thk { get; set; }
        
        public string Unit { get; set; }
        
        public string Upi { get; set; }
        
        public float Weight { get; set; }
        
        public float Width { get; set; }
        
        public float? XCenter { get; set; }
        
        public float? XDeviation { get; set; }
        
        public float? YCenter { get; set; }
        
        public float? YDeviation { get; set; }
        
        public float? ZCenter { get; set; }
        
        /// <summary>
        /// ProofingOrderPackageId is nullable. The navigation DTO pairs a detail like this one with
        /// a ProofingOrderPackageDto.
        /// </summary>
        public Guid? ProofingOrderPackageId { get; set; }

        public string StandardBarcode { get; set; }

        public string StandardOrderId { get; set; }
    }
}
