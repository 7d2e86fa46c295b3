/*
 * Update shape for a tray, with no Id or audit fields. The code and name keep the create limits of
 * 1 to 30 and 1 to 150 characters.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Tray
{
    public class TrayUpdateDto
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
        /// Dimensions stay nullable on update, so any of them may be sent as null.
        /// </summary>
        public float? Width { get; set; }

        public float? High { get; set; }

        public float? Depth { get; set; }

    }
}
