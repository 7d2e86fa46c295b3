/*
 * Carries a query for optimization parameter settings: the paging and sorting values inherited
 * from PagedAndSortedResultRequestDto plus nullable filter values.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OptimizeParameterSettings
{
    /// <summary>
    /// 优化参数设置
    /// </summary>
    public class GetOptimizeParameterSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }


        /// <summary>
        /// 优化参数编码
        /// </summary>
        public string OptParameterCode { get; set; }
        
        /// <summary>
        /// 优化参数名称
        /// </summary>
        public string OptParameterName { get; set; }
        
        /// <summary>
        /// 板件横竖参数
        /// </summary>
        public string BoardOrientation { get; set; }
        
        /// <summary>
        /// HeadCutsQuantityMin and HeadCutsQuantityMax are separate nullable values, so either can
        /// be given alone. Nothing here requires Min to be no greater than Max.
        /// </summary>
        public int? HeadCutsQuantityMin { get; set; }
        public int? HeadCutsQuantityMax { get; set; }
        
        /// <summary>
        /// 增加优化时长
        /// </summary>
        public bool? IsOptimizationTimeExtended { get; set; }
    }
}
