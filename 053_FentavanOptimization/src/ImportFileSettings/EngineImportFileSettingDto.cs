using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.ImportFileSettings
{
    /// <summary>
    /// An import file format. It describes how an uploaded cutting list is read: the type, the
    /// separator or worksheet, the encoding and the row count.
    /// </summary>
    public class EngineImportFileSettingDto : EntityDto<Guid>
    {
        public ImportFileType ImportFileType { get; set; }
        /// <summary>
        /// 导入文件分隔符，Excel可以不设置，text插入《CSV》需要设置
        /// </summary>
        public string ImportFileSeparator { get; set; }
        /// <summary>
        /// excel导入才需要设置（Excel工作薄名称）
        /// </summary>
        public string ExcelWorkSheet { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public ImportFileEncodingType ImportFileEncoding { get; set; }
        /// <summary>
        /// 读取行数
        /// </summary>
        public int ReadRows { get; set; }
        /// <summary>
        /// code编码
        /// </summary>
        public string ImportFileCode { get; set; }
        /// <summary>
        /// 是否默认
        /// </summary>
        public virtual bool IsDefault { get; set; }
        /// <summary>
        /// 是否可用
        /// </summary>
        public virtual bool IsEnable { get; set; }
        /// <summary>
        /// 纹理
        /// </summary>
        public string Texture { get; set; }
        /// <summary>
        /// 是否包含Over
        /// </summary>
        public bool HasOver { get; set; }
        /// <summary>
        /// 是否包含UPI
        /// </summary>
        public bool HasUPI { get; set; }
        /// <summary>
        /// 是否包含C
        /// </summary>
        public bool HasC { get; set; }
        /// <summary>
        /// 是否包含计划ID
        /// </summary>
        public bool HasAsPlanNo { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? LastModificationTime { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }
    }
}
