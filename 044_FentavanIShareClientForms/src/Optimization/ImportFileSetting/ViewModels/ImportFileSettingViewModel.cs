using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.Settings;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels
{
	/// <summary>
	/// Editable import-file setting for the engine. It extends the common setting fields with grain
	/// direction, the option flags and audit times.
	/// </summary>
	public class EngineImportFileSettingViewModel
	{
		public Guid Id { get; set; }
		/// <summary>
		/// 导入文件类型：0-EB，1-AS，2-Custom
		/// </summary>
		public ImportFileType ImportFileType { get; set; } = ImportFileType.Csv;

		/// <summary>
		/// 分隔符
		/// </summary>
		public string ImportFileSeparator { get; set; }
		/// <summary>
		/// EXCEL工作表名
		/// </summary>
		public string ExcelWorkSheet { get; set; }
		/// <summary>
		/// 导入文件编码格式：0-UTF8，1-Unicode
		/// </summary>
		public ImportFileEncodingType ImportFileEncoding { get; set; } = ImportFileEncodingType.UTF8;
		/// <summary>
		/// 预读行数
		/// </summary>
		public int ReadRows { get; set; } = 5;
		/// <summary>
		/// 直接解析文件代码
		/// </summary>
		[Required(ErrorMessage = "ERR_DUPLICATED_NAME")]
		public string ImportFileCode { get; set; }

		/// <summary>
		/// 是否默认
		/// </summary>
		public bool IsDefault { get; set; } = false;

		/// <summary>
		/// 是否启用
		/// </summary>
		public bool IsEnable { get; set; } = false;
		/// <summary>
		/// 纹理方向
		/// </summary>
		public string Texture { get; set; }
		/// <summary>
		/// 是否包含余料件
		/// </summary>
		public bool HasOver { get; set; }
		/// <summary>
		/// 是否含有作业码
		/// </summary>
		public bool HasUPI { get; set; }
		/// <summary>
		/// 是否包含c板
		/// </summary>
		public bool HasC { get; set; }
		/// <summary>
		/// 是否根据批次号拆单优化
		/// </summary>
		public bool HasAsPlanNo { get; set; }
		/// <summary>
		/// Both times are nullable, so a setting that has not been saved yet carries no timestamps.
		/// </summary>
		public DateTime? LastModificationTime { get; set; }
		public DateTime? CreationTime { get; set; }
	}

	/// <summary>
	/// Shape used to serialize a setting together with its column details. It leaves out Texture,
	/// the option flags and the timestamps, so those fields are lost in a round trip through this
	/// type.
	/// </summary>
	public class EngineImportFileSettingJsonViewModel
	{
		public Guid Id { get; set; }
		/// <summary>
		/// 导入文件类型：0-EB，1-AS，2-Custom
		/// </summary>
		public ImportFileType ImportFileType { get; set; } = ImportFileType.Csv;
		/// <summary>
		/// 分隔符
		/// </summary>
		public string ImportFileSeparator { get; set; }
		/// <summary>
		/// EXCEL工作表名
		/// </summary>
		public string ExcelWorkSheet { get; set; }
		/// <summary>
		/// 导入文件编码格式：0-UTF8，1-Unicode
		/// </summary>
		public ImportFileEncodingType ImportFileEncoding { get; set; } = ImportFileEncodingType.UTF8;
		/// <summary>
		/// 预读行数
		/// </summary>
		public int ReadRows { get; set; } = 5;
		/// <summary>
		/// 直接解析文件代码
		/// </summary>
		[Required(ErrorMessage = "ERR_DUPLICATED_NAME")]
		public string ImportFileCode { get; set; }

		/// <summary>
		/// 是否默认
		/// </summary>
		public bool IsDefault { get; set; } = false;

		/// <summary>
		/// 是否启用
		/// </summary>
		public bool IsEnable { get; set; } = false;

		/// <summary>
		/// Not initialized, so it is null until it is assigned. Code reading it must handle null as
		/// well as an empty list.
		/// </summary>
		public List<EngineImportFileSettingDetailDto> SettingDetails { get; set; }
	}

	/// <summary>
	/// Plain import setting with only the common fields. It uses the same defaults as the engine
	/// variants: EB, UTF8, 5 preview rows, not default and not enabled.
	/// </summary>
	public class ImportFileSettingViewModel
	{
		public Guid Id { get; set; }
		/// <summary>
		/// 导入文件类型：0-EB，1-AS，2-Custom
		/// </summary>
		public ImportFileType ImportFileType { get; set; } = ImportFileType.Csv;

		/// <summary>
		/// 分隔符
		/// </summary>
		public string ImportFileSeparator { get; set; }
		/// <summary>
		/// EXCEL工作表名
		/// </summary>
		public string ExcelWorkSheet { get; set; }
		/// <summary>
		/// 导入文件编码格式：0-UTF8，1-Unicode
		/// </summary>
		public ImportFileEncodingType ImportFileEncoding { get; set; } = ImportFileEncodingType.UTF8;
		/// <summary>
		/// 预读行数
		/// </summary>
		public int ReadRows { get; set; } = 5;
		/// <summary>
		/// 直接解析文件代码
		/// </summary>
		[Required(ErrorMessage = "ERR_DUPLICATED_NAME")]
		public string ImportFileCode { get; set; }

		/// <summary>
		/// 是否默认
		/// </summary>
		public bool IsDefault { get; set; } = false;

		/// <summary>
		/// 是否启用
		/// </summary>
		public bool IsEnable { get; set; } = false;
	}
}
