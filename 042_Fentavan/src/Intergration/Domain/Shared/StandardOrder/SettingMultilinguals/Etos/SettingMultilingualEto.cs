using System;

namespace Fentavan.Intergration.Domain.Shared.StandardOrder.SettingMultilinguals.Etos
{
    /// <summary>
    /// Localised name for a setting row. TableName and SettingId together locate the row being
    /// translated.
    /// </summary>
    public class SettingMultilingualEto
    {


        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>

        public string Name { get; set; }

        /// <summary>
        /// 语言值
        /// </summary>

        public string LanguageCode { get; set; }

        /// <summary>
        /// 表名
        /// </summary>

        public string TableName { get; set; }
        /// <summary>
        /// 当前配置Id对应
        /// </summary>
        public Guid? SettingId { get; set; }

    }
}
