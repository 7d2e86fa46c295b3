/*
 * Read model returned for a part tracking record. FullAuditedEntityDto adds the Guid Id plus
 * creation, modification and soft-deletion audit fields such as IsDeleted and DeletionTime.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.PartTrackings
{
    public class PartTrackingDto : FullAuditedEntityDto<Guid>
    {
        public string MachineCode { get; set; }
        public string MachineName { get; set; }
        public string UPI { get; set; }
        public int Status { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// The start and end times are nullable, so a record may lack either one.
        /// </summary>
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public string Plan { get; set; }
        public long IntID { get; set; }
        public long PartId { get; set; }
        public string BatchNo { get; set; }
        public string Handler { get; set; }
        public string PictureNumber { get; set; }
        public string ComPort { get; set; }
    }
}
