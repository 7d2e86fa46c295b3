using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.StripFills.ViewModels
{
    /// <summary>
    /// 条料材料设置参数: the strip widths a material is filled with.
    /// </summary>
    public class StripMaterialSettingViewModel
    {
        public Guid Id { get; set; }
        public string Matname { get; set; }
        public string MatID { get; set; }
        public string FullStripWidth { get; set; }
        public string NoneFullStripWidth { get; set; }
        public bool EnableFullStrip { get; set; }
        public bool EnableNoneFullStrip { get; set; }
    }
}
