/*
 * Bundles the engineering-order settings into one object, with one settings DTO per section: order
 * import, edge process, CU scan, OP scan, batch generation and solution generation.
 */
namespace Fentavan.EngineeringOrder.Settings
{
    public class EngineeringOrderSettingDto
    {
        /// <summary>
        /// Like every section below, this starts null until assigned, because no property here has
        /// an initializer.
        /// </summary>
        public ImportOrderSettingDto ImportOrderSettingDto { get; set; }
        /// <summary>
        /// 导入工单-封边工艺配置
        /// </summary>
        public ImportOrderEdgeProcessSettingDto ImportOrderEdgeProcessSettingDto { get; set; }
        /// <summary>
        /// 工程CU扫描设置
        /// </summary>
        public EngineeringCUSettingDto EngineeringCUSettingDto { get; set; }
        /// <summary>
        /// 工程OP扫描设置
        /// </summary>
        public EngineeringOPSettingDto EngineeringOPSettingDto { get; set; }
        /// <summary>
        /// 工程批次方案方案生成
        /// </summary>
        public EngineeringBatchSettingDto EngineeringBatchSettingDto { get; set; }
        /// <summary>
        /// 工程批次方案方案生成
        /// </summary>
        public EngineerSolutionSettingDto EngineerSolutionSettingDto { get; set; }
    }
}
