using Fentavan.SplitOrder.Settings;
using System.ComponentModel;
using System;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Setting.ViewModels
{
    /// <summary>
    /// The catalogue product order settings as the catalogue mapper profile maps them (the fields of the setting).
    /// </summary>
    public class CatalogProductOrderSettingViewModel
    {
        public string MPRSourcePath { get; set; }

        public string MPRTargetPath { get; set; }

        public bool IsMergeSameProcessingBoard { get; set; }
    }
}
