/*
 * Creates a tray. The code must be 1 to 30 characters and the name 1 to 150, neither
 * whitespace-only, and the tray also carries a type, enable and occupancy flags, and occupancy
 * info.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Tray
{
    public class TrayCreateDto
    {
        [Required]
        [StringLength(30, MinimumLength = 1)]
        public virtual string TrayCode { get; set; }

        [Required]
        [StringLength(150, MinimumLength = 1)]
        public virtual string TrayName { get; set; }


        public virtual bool IsEnable { get; set; }

        public bool IsOccupy { get; set; }

        public TrayType TrayType { get; set; }

        public string OccupancyInfo { get; set; }



        /// <summary>
        /// Width, High and Depth are nullable floats, so dimensions may be left unset.
        /// </summary>
        public float? Width { get; set; }

        public float? High { get; set; }

        public float? Depth { get; set; }

    }
}
