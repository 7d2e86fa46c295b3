using Fentavan.Warehouse.Tray;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Warehouse.Tray.ViewModels
{
    /// <summary>
    /// A tray as the tray screen lists and its dialog edits it; the limits are those of the create input.
    /// </summary>
    public class TrayViewModel
    {
        public Guid Id { get; set; }
        [Required]
        [StringLength(30, MinimumLength = 1)]
        public string TrayCode { get; set; }
        [Required]
        [StringLength(150, MinimumLength = 1)]
        public string TrayName { get; set; }
        public bool IsEnable { get; set; }
        public bool IsOccupy { get; set; }
        public TrayType TrayType { get; set; }
        public string OccupancyInfo { get; set; }
        public float? Width { get; set; }
        public float? High { get; set; }
        public float? Depth { get; set; }
    }
}
