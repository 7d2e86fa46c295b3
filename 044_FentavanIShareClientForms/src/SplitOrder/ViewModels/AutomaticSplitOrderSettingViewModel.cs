/*
 * Holds the settings for automatic order splitting and importing as plain properties with no
 * logic. Three integer counts carry [Required] but no range rule, two folder paths carry the
 * DirectoryExist annotation, and the rest are on/off flags, one enum and one text value.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.Utility.DataAnnotations;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Enums;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ViewModels {
    /// <summary>
    /// 自动拆单参数
    /// </summary>
    public class AutomaticSplitOrderSettingViewModel {
        /// <summary>
        /// 订单超时时间，单位：分钟
        /// </summary>
        [Required]
        public int OverTime { get; set; }
        /// <summary>
        /// 轮询时间， 单位：秒
        /// </summary>
        [Required]
        public int TimeInterval { get; set; }
        /// <summary>
        /// 历史记录保留天数，单位：天    
        /// </summary>
        [Required]
        public int ClearHistoryDays { get; set; }

        /// <summary>
        /// Checked by DirectoryExist; unlike the three counts above, it has no [Required].
        /// </summary>
        [DirectoryExist]
        public string ExportLogPath { get; set; }
        /// <summary>
        /// 是否启动自动导入订单
        /// </summary>
        public bool IsAutomaticImportOrder { get; set; }

        /// <summary>
        /// Flags have no initializer, so a new instance starts with every one of them false.
        /// </summary>
        public bool IsAutomaticReportOutput { get; set; }

        public bool IsUpdateImportOrderStatus { get; set; }

        public bool IsDeleteImportTxtFile { get; set; }


        /// <summary>
        /// This is the second path checked by DirectoryExist, alongside ExportLogPath.
        /// </summary>
        [DirectoryExist]
        public string AutomaticImportOrderPath { get; set; }

        public bool IsJsonOuterContour { get; set; }

        public bool IsAutomaticImportCheckOrderlogging { get; set; }

        public bool IsDisplayAutosSplitOrderXMLData { get; set; }

        /// <summary>
        /// 是否自动重算板材计算
        /// </summary>
        public bool IsComputMaterialCalculation { get; set; }

        /// <summary>
        /// 是否自动进入优化队列
        /// </summary>
        public bool IsAutomaticEnterOptimizeQueue { get; set; }


        /// <summary>
        /// The property shares its enum type's name, and a new instance holds that enum's zero
        /// value.
        /// </summary>
        public FreeContourParametersType FreeContourParametersType { get; set; }

        public bool IsNoCheckImportIXUser { get; set; }


        /// <summary>
        /// This is a string, not a flag, even though it sits among the switches.
        /// </summary>
        public string CheckMachineMprFile { get; set; }

        public bool IsSplitOrderIndependenceDatabase { get; set; }

        public bool IsCheckPartRows { get; set; }

        public bool IsComputationIrregularShapeArea { get; set; }

    }
}
