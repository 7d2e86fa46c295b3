using System;
using Fentavan.ProductionScheduling.SplitSawSettings;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.SplitSawSettings.ViewModels
{
    /// <summary>
    /// 锯切文件拆分设置: one split rule of the split saw setting dialog (operation, split file folder,
    /// split type).
    /// </summary>
    public class SplitSawSettingViewModel
    {
        public Guid Id { get; set; }

        public bool IsEnable { get; set; }

        public string OPCode { get; set; }

        public string SplitFilePath { get; set; }

        public SplitType SplitType { get; set; }
    }
}
