/*
 * Groups ten settings sections into one object; each is a separate reference that stays null until
 * assigned, so reading ImportOrderSettingDto.MPRPath on a new instance throws
 * NullReferenceException. Auditing, quote and catalog product settings are not part of it.
 */
namespace Fentavan.SplitOrder.Settings
{
    public class SplitOrderSettingDto
    {
        /// <summary>
        /// 导入订单设置
        /// </summary>
        public ImportOrderSettingDto ImportOrderSettingDto { get; set; }
        /// <summary>
        /// 自动导入订单设置
        /// </summary>
        public AutomaticSplitOrderSettingDto AutomaticSplitOrderSettingDto { get; set; }
        /// <summary>
        /// 手动导入订单设置
        /// </summary>
        public ManualImportOrderSettingDto ManualImportOrderSettingDto { get; set; }
        /// <summary>
        /// 报表导出设置
        /// </summary>
        public ReportExportSettingDto ReportExportSettingDto { get; set; }
        /// <summary>
        /// 验证部件设置
        /// </summary>
        public OrderJsonCheckDto OrderJsonCheckDto { get; set; }
        /// <summary>
        /// 封边加工设置
        /// </summary>
        public ImportOrderEdgeProcessSettingDto ImportOrderEdgeProcessSettingDto { get; set; }
        /// <summary>
        /// 文件同步设置
        /// </summary>
        public FileSyncSettingDto FileSyncSettingDto { get; set; }
        /// <summary>
        /// 标准件校验设置
        /// </summary>
        public StandardPartCheckSumSettingDto StandardPartCheckSumSettingDto { get; set; }

        /// <summary>
        /// The last two sections carry no summary; like the rest they start null.
        /// </summary>
        public DallerelOdSettingDto DallerelOdSettingDto { get; set; }
        public PathSettingDto PathSettingDto { get; set; }
    }
}
