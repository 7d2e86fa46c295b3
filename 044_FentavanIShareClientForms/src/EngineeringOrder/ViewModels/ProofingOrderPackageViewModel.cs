using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    /// <summary>
    /// 校对订单包装单元
    /// </summary>
    public class ProofingOrderPackageViewModel
    {
        /// <summary>
        /// 包装码
        /// </summary>
        public string PackageCode { get; set; }
        /// <summary>
        /// 最大高
        /// </summary>
        public float BoxHeight { get; set; }
        /// <summary>
        /// 最大长度
        /// </summary>
        public float BoxLength { get; set; }
        /// <summary>
        /// 最大宽
        /// </summary>
        public float BoxWidth { get; set; }
        /// <summary>
        /// 摊平卡板码
        /// </summary>
        public string CartonCode { get; set; }

        /// <summary>
        /// 包装是否已约定
        /// </summary>
        public bool IsAppointmentCompleted { get; set; }

        /// <summary>
        /// 是否入库
        /// </summary>  
        public bool IsInBound { get; set; }

        /// <summary>
        /// 是否出库
        /// </summary>
        public bool IsOutBound { get; set; }

        /// <summary>
        /// 	是否完成入库扫描
        /// </summary>
        public bool IsScanInBound { get; set; }

        /// <summary>
        /// 是否完成出库扫描
        /// </summary>
        public bool IsScanOutBound { get; set; }
        /// <summary>
        /// OrderId
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 包装类型
        /// </summary>

        public string PACategory { get; set; }

        /// <summary>
        /// 单包面积
        /// </summary>
        public float PackageArea { get; set; }

        /// <summary>
        /// 包装数量
        /// </summary>
        public int PackageCnt { get; set; }

        /// <summary>
        /// 标准包装-包装码前缀  如：D-0001
        /// </summary>
        public string PackageCodePrefix { get; set; }
        /// <summary>
        /// 标准包装-包装码最大编号  如：9999
        /// </summary>
        public string PackageCodeSuffix { get; set; }
        /// <summary>
        /// 包装状态
        /// </summary>
        public int PackageStatus { get; set; }

        /// <summary>
        /// 包装利用率
        /// </summary>
        public float PackageUtilizationRatio { get; set; }

        /// <summary>
        /// 包重
        /// </summary>
        public float PackageWeight { get; set; }

        /// <summary>
        /// 包装模式
        /// </summary>
        public int PackingMode { get; set; }

        /// <summary>
        /// 已扫描数量
        /// </summary>
        public int PackScanCnt { get; set; }

        /// <summary>
        /// 总数量
        /// </summary>
        public int PackTotalCnt { get; set; }

        /// <summary>
        /// 包装顺序号
        /// </summary>
        public int SequenceNo { get; set; }

        /// <summary>
        /// 套号
        /// </summary>
        public int SetNo { get; set; }

        /// <summary>
        /// 配置编码
        /// </summary>
        public string SolutionConfigCode { get; set; }
        /// <summary>
        /// 子包顺序
        /// </summary>
        public int SubSequenceNo { get; set; }

        /// <summary>
        /// ProofingOrderPackage类型名称
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 是否自动包装
        /// </summary>
        public bool IsAutoPackage { get; set; }
        /// <summary>
        /// 是否自动包装完成
        /// </summary>
        public bool IsAutoPackageCompleted { get; set; }
        /// <summary>
        /// Id is the package key that detail rows point to through their package Id fields.
        /// </summary>
        public Guid Id { get; set; }

    }

}
