using System.Collections.Generic;

namespace Fentavan.Package.PackageDetails
{
    /// <summary>
    /// Assembly scan request that ties a list of parts to a component code or a cabinet code.
    /// </summary>
    public class AssemblyScanPackageDetailsInput
    {

        /// <summary>
        /// Plain bool, so an omitted value binds as false.
        /// </summary>
        public bool IsAssemble { get; set; }
        /// <summary>
        /// 料包实体集合
        /// </summary>
        public List<PackageDetailDto> PackageDetailList { get; set; }
        /// <summary>
        /// 组件码
        /// </summary>
        public string AssembleCode { get; set; }
        /// <summary>
        /// 柜体编码
        /// </summary>
        public string CabinetAssembleCode { get; set; }
        /// <summary>
        /// 数据来源
        /// BatchScanOrder批量扫描料包（组件码）
        /// AddManualComponentCode手动录入组件码
        /// BatchScanOrderCabinetAssembly批量扫描料包（柜体码）
        /// AddManualCabinetAssemblyCode手动录入柜体码
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Name of the operator who made the scan.
        /// </summary>
        public string OperatePeople { get; set; }
    }
}
