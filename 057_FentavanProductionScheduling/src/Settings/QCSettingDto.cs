/*
 * Settings for the QC station. It covers scanner connection, a printer and report, label and list
 * templates split into order and batch variants, sorting options, work group and display switches.
 * Each Description attribute carries display text, and every property is virtual so it can be
 * overridden.
 */
using System.ComponentModel;

namespace Fentavan.ProductionScheduling.Settings
{
	/// <summary>
	/// Templates come in matching order and batch pairs: supplementary label, sorting completion,
	/// plate list and sort list. The auto-print and cancel-package scan checks follow the same
	/// order/batch split.
	/// </summary>
	public class QCSettingDto
	{
		[Description("机器码")]
		public virtual string Machine { get; set; }

		/// <summary>
		/// Port and baud rate are both strings, as in the other station settings.
		/// </summary>
		[Description("扫描枪端口")]
		public virtual string ComPort { get; set; }

		[Description("扫描枪波特率")]
		public virtual string Baudrate { get; set; }

		/// <summary>
		/// 打印报表
		/// </summary>
		[Description("打印报表")]
		public virtual string CIPrinterReport { get; set; }

		/// <summary>
		/// 打印机
		/// </summary>
		[Description("打印机")]
		public virtual string CIPrinter { get; set; }

		/// <summary>
		/// 订单补打标签模板
		/// </summary>
		[Description("订单补打标签模板")]
		public virtual string OrderSupplementaryLabel { get; set; }

		/// <summary>
		/// 订单分拣完成模板
		/// </summary>
		[Description("订单分拣完成模板")]
		public virtual string OrderSortingCompletion { get; set; }

		/// <summary>
		/// 订单板件清单模板
		/// </summary>
		[Description("订单板件清单模板")]
		public virtual string OrderPlateList { get; set; }

		/// <summary>
		/// 订单分拣清单模板
		/// </summary>
		[Description("订单分拣清单模板")]
		public virtual string OrderSortList{get;set;}

		/// <summary>
		/// 批次补打标签模板
		/// </summary>
		[Description("批次补打标签模板")]
		public virtual string BatchSupplementaryLabel { get; set; }

		/// <summary>
		/// 批次分拣完成模板
		/// </summary>
		[Description("批次分拣完成模板")]
		public virtual string BatchSortingCompletion { get; set; }

		/// <summary>
		/// 批次板件清单模板
		/// </summary>
		[Description("批次板件清单模板")]
		public virtual string BatchPlateList { get; set; }

		/// <summary>
		/// 批次分拣清单模板
		/// </summary>
		[Description("批次分拣清单模板")]
		public virtual string BatchSortList { get; set; }

		/// <summary>
		/// 按照生产订单分拣方案类型
		/// </summary>
		[Description("按照生产订单分拣方案类型")]
		public virtual string SortingProductionSolutionConfig { get; set; }

		/// <summary>
		/// 自动打印订单分拣完成标签
		/// </summary>
		[Description("自动打印订单分拣完成标签")]
		public virtual bool AutomaticPrintingOfOrderSortingCompletionLabel { get; set; }

		/// <summary>
		/// 自动打印批次分拣完成标签
		/// </summary>
		[Description("自动打印批次分拣完成标签")]
		public virtual bool AutomaticPrintingOfBatchSortingCompletionLabel { get; set; }

		/// <summary>
		/// 订单分拣取消包装扫描验证
		/// </summary>
		[Description("订单分拣取消包装扫描验证")]
		public virtual bool OrderSortCancelPackageScanVerification { get; set; }

		/// <summary>
		/// 批次分拣取消包装扫描验证
		/// </summary>
		[Description("批次分拣取消包装扫描验证")]
		public virtual bool BatchSortCancelPackageScanVerification { get; set; }

		/// <summary>
		/// WorkGroupCode and IsScanSwitchWorkOrder match the same-named members of the other
		/// station settings.
		/// </summary>
		[Description("工作组")]
		public virtual string WorkGroupCode { get; set; }

		[Description("是否扫描切换工单")]
		public virtual bool IsScanSwitchWorkOrder { get; set; }

        /// <summary>
        /// CIMode and Rotation are strings, so this type enforces no allowed set of values for
        /// them.
        /// </summary>
        [Description("分拣类型")]
        public virtual string CIMode { get; set; }

        [Description("图片旋转角度")]
        public virtual string Rotation { get; set; }

        /// <summary>
        /// Both booleans below are false when unset, like every bool in this class.
        /// </summary>
        [Description("WCC纹理不旋转尺寸")]
        public virtual bool WccGrainNonRotationSize { get; set; }

        [Description("切换工单时不显示提示")]
        public virtual bool SwitchingWithoutPrompting { get; set; }
    }
}
