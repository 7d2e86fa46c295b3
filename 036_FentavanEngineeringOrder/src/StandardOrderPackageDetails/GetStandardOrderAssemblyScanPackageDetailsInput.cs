/*
 * Bundles the inputs for one assembly or scan request: the IsAssemble flag, a list of detail DTOs
 * and plain string fields, with no validation attributes on any of them.
 */
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.StandardOrderPackageDetails
{
    /// <summary>
    /// 封装查询组装/扫描标准包装清单传入参数
    /// </summary>
    public class GetStandardOrderAssemblyScanPackageDetailsInput
    {
        /// <summary>
        /// 是否是组装
        /// </summary>
        public bool IsAssemble { get; set; }

        /// <summary>
        /// Has no initializer, so it stays null unless the caller sets it.
        /// </summary>
        public List<StandardOrderPackageDetailDto> PackageDetailList { get; set; }
        
        public string AssembleCode { get; set; }

        public string CabinetAssembleCode { get; set; }

        public string Type { get; set; }

        public string OperatePeople { get; set; }
    }
}
