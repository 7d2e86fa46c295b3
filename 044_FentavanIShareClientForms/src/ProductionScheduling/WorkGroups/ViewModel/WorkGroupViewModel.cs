using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkGroups.ViewModel
{
    /// <summary>
    /// 班组: one row of the work groups screen, with the limits of WorkGroupCreateDto.
    /// </summary>
    public class WorkGroupViewModel
    {
        public Guid Id { get; set; }

        [Required]
        [StringLength(20, MinimumLength = 1)]
        public string WGCode { get; set; }

        [StringLength(150)]
        public string WGName { get; set; }

        [StringLength(20)]
        public string WGLeader { get; set; }

        [StringLength(30)]
        public string Tel { get; set; }

        [StringLength(250)]
        public string Remark { get; set; }
    }
}
