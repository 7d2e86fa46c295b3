using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    /// <summary>
    /// 多语言内容
    /// </summary>
    public class SettingMultilingualViewModel
    {
        /// <summary>
        /// A translated name for one setting row, keyed by LanguageCode and TableName.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// Name is required, so a translation row cannot be saved with an empty name.
        /// </summary>
        [Required]
        public string Name { get; set; }

        public string Name2 { get; set; }

        public string LanguageCode { get; set; }

        public string TableName { get; set; }

        /// <summary>
        /// Nullable, so a translation can exist before it is linked to a setting.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? SettingId { get; set; }
    }
}
