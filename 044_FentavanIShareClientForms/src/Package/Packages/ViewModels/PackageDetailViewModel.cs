using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{

    /// <summary>
    /// 箱规明细 的数据模型对象
    /// </summary>
    public class PackageDetailViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        ///             订单编号
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }

        /// <summary>
        ///             是否扫描完成
        /// </summary>
        [Required]
        public bool IsScanComplete { get; set; }

        /// <summary>
        ///             扫描包装数量
        /// </summary>
        public float PackageQty { get; set; }


        /// <summary>
        ///             扫描时间
        /// </summary>
        [Required]
        public DateTime? ScanDate { get; set; }

        /// <summary>
        ///             扫描人
        /// </summary>
        [StringLength(50)]
        public string ScanName { get; set; }
        /// <summary>
        ///             中心点x坐标
        /// </summary>
        public float? XCenter { get; set; }

        /// <summary>
        ///             中心点y坐标
        /// </summary>
        public float? YCenter { get; set; }

        /// <summary>
        ///             中心点z坐标
        /// </summary>
        public float? ZCenter { get; set; }

        /// <summary>
        ///             机器识别x坐标
        /// </summary>
        public float? MachineXCenter { get; set; }

        /// <summary>
        ///             机器识别y坐标
        /// </summary>
        public float? MachineYCenter { get; set; }

        /// <summary>
        ///             机器识别z坐标
        /// </summary>
        public float? MachineZCenter { get; set; }

        /// <summary>
        ///             x轴偏差
        /// </summary>
        public float? XDeviation { get; set; }

        /// <summary>
        ///             y轴偏差
        /// </summary>
        public float? YDeviation { get; set; }

        /// <summary>
        ///             扫描时序号
        /// </summary>
        [Required]
        public int Sequence { get; set; }

        /// <summary>
        ///             料板层
        /// </summary>
        [Required]
        public int Shelf { get; set; }

        /// <summary>
        ///             旋转角度
        /// </summary>
        [Required]
        public float Rotation { get; set; }

        /// <summary>
        ///             原包装图片，旋转角度，重新生成料板轮廓
        /// </summary>
        public byte[] OPackagePicture { get; set; }
        /// <summary>
        ///             层排序
        /// </summary>
        [Required]
        public int ShelfSequence { get; set; }

        /// <summary>
        ///             扫描包装数量
        /// </summary>
        [Required]
        public int ScanPackageQty { get; set; }

        /// <summary>
        ///             Upi码
        /// </summary>
        [Required]
        [StringLength(32)]
        public string Upi { get; set; }

        /// <summary>
        ///             模式类型标识     用于 种类类型子类
        /// </summary>
        [Required]
        [StringLength(128)]
        public string Discriminator { get; set; }

        /// <summary>
        ///             部件名称
        /// </summary>
        [Required]
        [StringLength(255)]
        public string DetailName { get; set; }

        /// <summary>
        ///             长
        /// </summary>
        [Required]
        public float Length { get; set; }

        /// <summary>
        ///             宽
        /// </summary>
        [Required]
        public float Width { get; set; }

        /// <summary>
        ///             厚
        /// </summary>
        [Required]
        public float Thk { get; set; }

        /// <summary>
        ///             材料名称
        /// </summary>
        [StringLength(100)]
        public string Matname { get; set; }

        /// <summary>
        ///             颜色单位
        /// </summary>
        [StringLength(255)]
        public string Unit { get; set; }

        /// <summary>
        ///             产品名称
        /// </summary>
        [StringLength(100)]
        public string ProductName { get; set; }

        /// <summary>
        ///             卯孔配置名称
        /// </summary>
        [StringLength(50)]
        public string SolutionConfigName { get; set; }

        /// <summary>
        ///             孔位编号
        /// </summary>
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }

        /// <summary>
        ///             箱子id
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? PackageId { get; set; }

        /// <summary>
        /// 打包规格  当前单号+打包规格  唯一
        /// </summary>
        [StringLength(64)]
        public string PACategory { get; set; }

        /// <summary>
        ///             箱子加工工序
        /// </summary>
        [StringLength(500)]
        public string Routing { get; set; }

        /// <summary>
        ///             箱子编号
        /// </summary>
        public string PackageCode { get; set; }
    }
}
