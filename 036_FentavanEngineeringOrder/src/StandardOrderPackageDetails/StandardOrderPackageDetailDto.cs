/*
 * Carries one package detail record as returned to callers, with Id and the creation and
 * modification audit fields inherited from ABP's AuditedEntityDto<Guid>. Its properties match
 * those of StandardOrderPackageDetailCreateDto by name and type, but carry none of its length or
 * required checks.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderPackageDetails
{
    /// <summary>
    /// 封装包装清单查询结果对象
    /// </summary>
    public class StandardOrderPackageDetailDto : AuditedEntityDto<Guid>
    {
        public string AssembleCode { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public string Cpid { get; set; }
        public string DetailName { get; set; }
        public string Discriminator { get; set; }
        /// <summary>
        /// IsAssemble and IsScanComplete are plain bool, so an unset value reads as false.
        /// </summary>
        public bool IsAssemble { get; set; }
        public bool IsScanComplete { get; set; }
        public float Length { get; set; }
        /// <summary>
        /// The machine, center and deviation coordinates are float?, so null stands for a missing
        /// value, while Length, Width, Thk and Weight are plain floats that default to 0.
        /// </summary>
        public float? MachineXCenter { get; set; }
        public float? MachineYCenter { get; set; }
        public float? MachineZCenter { get; set; }
        public string Matname { get; set; }
        public string OrderId { get; set; }
        public string OrderItemId { get; set; }
        public string PACategory { get; set; }
        public Guid? PackageId { get; set; }
        public string PackagePicture { get; set; }
        public float PackageQty { get; set; }
        public string Posstr { get; set; }
        public string ProductName { get; set; }
        public float Rotation { get; set; }
        public string Routing { get; set; }
        public string RowId { get; set; }
        /// <summary>
        /// ScanDate stays null until a value is set.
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
        /// StandardOrderPackageId is Guid?, so it may be null, unlike the inherited Guid Id.
        /// </summary>
        public Guid? StandardOrderPackageId { get; set; }

        public string ComponentAssembly { get; set; }
        public string CabinetAssembly { get; set; }
        public string CabinetAssembleCode { get; set; }
    }
}
