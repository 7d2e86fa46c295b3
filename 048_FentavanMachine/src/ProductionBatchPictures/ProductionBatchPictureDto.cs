/*
 * Read model returned for a production batch picture; the base type adds the Guid Id and the
 * creation and last-modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.ProductionBatchPictures
{
    public class ProductionBatchPictureDto : AuditedEntityDto<Guid>
    {
        public string ClassName { get; set; }
        public string Code { get; set; }
        public string IntID { get; set; }
        /// <summary>
        /// IsDeleted is a plain value carried on the record, not an audit field from the base type.
        /// </summary>
        public bool IsDeleted { get; set; }
        public string Lauf { get; set; }
        public string MachineCode { get; set; }
        public string MachineName { get; set; }
        public long? PictureID { get; set; }
        public string PictureNumber { get; set; }
        public string Type { get; set; }
        public int? Val { get; set; }
        
    }
}
