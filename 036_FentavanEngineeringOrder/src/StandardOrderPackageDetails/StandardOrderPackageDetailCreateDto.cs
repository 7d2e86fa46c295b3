using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.StandardOrderPackageDetails
{
    /// <summary>
    /// 封装创建包装清单对象
    /// </summary>
    public class StandardOrderPackageDetailCreateDto
    {
        /// <summary>
        /// 最大长度为50
        /// </summary>
        [StringLength(50)]
        public string AssembleCode { get; set; }
        /// <summary>
        /// 最大长度为50
        /// </summary>
        [StringLength(50)]
        public string CncBarcode1 { get; set; }
        /// <summary>
        /// 最大长度为50
        /// </summary>
        [StringLength(50)]
        public string CncBarcode2 { get; set; }
        /// <summary>
        /// 最大长度为100，长度不为空
        /// </summary>
        [Required]
        [StringLength(100)]
        public string Cpid { get; set; }
        /// <summary>
        /// 最大长度为255，长度不为空
        /// </summary>
        [Required]
        [StringLength(255)]
        public string DetailName { get; set; }
        /// <summary>
        /// 最大长度为128，长度不为空
        /// </summary>
        [Required]
        [StringLength(128)]
        public string Discriminator { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public bool IsAssemble { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public bool IsScanComplete { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public float Length { get; set; }

        /// <summary>
        /// The machine centre coordinates are nullable with no Required attribute, so a part may be
        /// created without them.
        /// </summary>
        public float? MachineXCenter { get; set; }

        public float? MachineYCenter { get; set; }

        public float? MachineZCenter { get; set; }
        /// <summary>
        /// 最大长度为100
        /// </summary>
        [StringLength(100)]
        public string Matname { get; set; }
        /// <summary>
        /// 最大长度为30
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// 最大长度为50
        /// </summary>
        [StringLength(50)]
        public string OrderItemId { get; set; }
        /// <summary>
        /// 最大长度为64
        /// </summary>
        [StringLength(64)]
        public string PACategory { get; set; }

        /// <summary>
        /// PackageId and StandardOrderPackageId are both optional references; nothing here requires
        /// either one or checks that they agree.
        /// </summary>
        public Guid? PackageId { get; set; }

        /// <summary>
        /// PackagePicture has no length limit, unlike the other text fields of this object.
        /// </summary>
        public string PackagePicture { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public float PackageQty { get; set; }
        /// <summary>
        /// 最大长度为30
        /// </summary>
        [StringLength(30)]
        public string Posstr { get; set; }
        /// <summary>
        /// 最大长度为100
        /// </summary>
        [StringLength(100)]
        public string ProductName { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public float Rotation { get; set; }
        /// <summary>
        /// 最大长度为500
        /// </summary>
        [StringLength(500)]
        public string Routing { get; set; }
        /// <summary>
        /// 最大长度为50
        /// </summary>
        [StringLength(50)]
        public string RowId { get; set; }

        /// <summary>
        /// ScanDate stays null until a scan sets it; it is not required on create.
        /// </summary>
        public DateTime? ScanDate { get; set; }
        /// <summary>
        /// 最大长度为50
        /// </summary>
        [StringLength(50)]
        public string ScanName { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public int ScanPackageQty { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public int Sequence { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public int Shelf { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public int ShelfSequence { get; set; }
        /// <summary>
        /// 最大长度为40
        /// </summary>
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }
        /// <summary>
        /// 最大长度为50
        /// </summary>
        [StringLength(50)]
        public string SolutionConfigName { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public float Thk { get; set; }
        /// <summary>
        /// 最大长度为255
        /// </summary>
        [StringLength(255)]
        public string Unit { get; set; }
        /// <summary>
        /// 最大长度为32，长度不为空
        /// </summary>
        [Required]
        [StringLength(32)]
        public string Upi { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public float Weight { get; set; }
        /// <summary>
        /// 长度不为空
        /// </summary>
        [Required]
        public float Width { get; set; }

        /// <summary>
        /// X, Y and Z centres and the deviations are optional, unlike Length, Width and Thk, which
        /// are required.
        /// </summary>
        public float? XCenter { get; set; }

        public float? XDeviation { get; set; }

        public float? YCenter { get; set; }

        public float? YDeviation { get; set; }

        public float? ZCenter { get; set; }

        /// <summary>
        /// This Guid is not required, so a part may be created without being linked to a package.
        /// </summary>
        public Guid? StandardOrderPackageId { get; set; }


        /// <summary>
        /// 组件组装
        /// </summary>
        [StringLength(50)]
        public string ComponentAssembly { get; set; }

        /// <summary>
        /// 柜身组装
        /// </summary>
        [StringLength(50)]
        public string CabinetAssembly { get; set; }

        /// <summary>
        /// 柜身组装
        /// </summary>
        [StringLength(50)]
        public string CabinetAssembleCode { get; set; }
    }
}
