/*
 * Describes one column-mapping entry of an import setting in two logic-free shapes. The first adds
 * a bound field, ordering numbers and a parsing type, and the second can point at either of two
 * parent setting ids.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Fentavan.CustomMenu.Localization;
using Fentavan.Optimization.Localization;
using Fentavan.Utility;
using System;
using System.Windows.Forms;
using Volo.Abp.Localization;

namespace Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels
{
	public class EngineImportFileSettingDetailViewModel
	{
		public Guid Id { get; set; }

		public string ColumnName { get; set; }

		public int ColumnIndex { get; set; }

		public string ColumnDescription { get; set; }

		/// <summary>
		/// The id is nullable, so an entry can exist before it is attached to a parent setting.
		/// </summary>
		public Guid? ImportFileSettingId { get; set; }
		/// <summary>
		/// 绑定到字段Id
		/// </summary>
		public string BindFile { get; set; }

		/// <summary>
		/// 序号
		/// </summary>
		public int SequenceNo { get; set; } = 0;
		/// <summary>
		/// 类型（用于解析板件信息）
		/// </summary>
		public int Type { get; set; }
		/// <summary>
		/// 板件信息序号，用于加密
		/// </summary>
		public int InfoSequenceNo { get; set; } = 0;

	}

	public class ImportFileSettingDetailViewModel
	{
		public Guid Id { get; set; }

		public string ColumnName { get; set; }

		public int ColumnIndex { get; set; }

		public string ColumnDescription { get; set; }

		public Guid? ImportFileSettingId { get; set; }

		/// <summary>
		/// This is a second nullable parent link, and nothing here stops both ids from being set or
		/// both from being null.
		/// </summary>
		public Guid? CSVImportFileSettingId { get; set; }
	}
}
