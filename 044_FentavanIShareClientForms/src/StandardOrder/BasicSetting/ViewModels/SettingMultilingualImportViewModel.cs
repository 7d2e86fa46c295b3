using System;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    /// <summary>
    /// One row of an imported translation sheet: the code it was exported under, its language, the
    /// translated name and the setting (table and id) that it names.
    /// </summary>
    public class SettingMultilingualImportViewModel
    {
        public string Code { get; set; }

        public string LanguageCode { get; set; }

        public string Name { get; set; }
        public string Name2 { get; set; }

        public string TableName { get; set; }

        public Guid? SettingId { get; set; }
    }
}
