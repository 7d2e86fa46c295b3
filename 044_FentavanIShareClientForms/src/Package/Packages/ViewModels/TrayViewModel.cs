using Fentavan.Warehouse.Tray;

namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{
    /// <summary>
    /// 托盘
    /// </summary>
    public class TrayViewModel
    {
        /// <summary>
        /// 托盘编码
        /// </summary>
        public string TrayCode { get; set; }

        /// <summary>
        /// 托盘名称
        /// </summary>
        public string TrayName { get; set; }

        /// <summary>
        /// 托盘状态
        /// </summary>
        public bool IsEnable { get; set; }

        /// <summary>
        /// 占用状态
        /// </summary>
        public bool IsOccupy { get; set; }

        /// <summary>
        /// 托盘类型
        /// </summary>
        public TrayType TrayType { get; set; }
        /// <summary>
        /// Free text for display; it is not derived from IsOccupy.
        /// </summary>
        public string OccupancyInfo { get; set; }

        /// <summary>
        /// 宽
        /// </summary>
        public float? Width { get; set; }

        /// <summary>
        /// 高
        /// </summary>
        public float? High { get; set; }

        /// <summary>
        /// 厚
        /// </summary>
        public float? Depth { get; set; }
    }

}
