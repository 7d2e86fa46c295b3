/*
 * Carries the replacement values for an existing synchronization log entry, with the same length
 * limits as the create shape.
 */
using System;
using Fentavan.SplitOrder.DataSynchronizationLogs;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.DataSynchronizationLogs
{
    public class DataSynchronizationLogUpdateDto
    {
        /// <summary>
        /// Required here rejects null, empty and whitespace-only names; StringLength then caps them
        /// at 100 characters.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string ServerName {get;set;}
        [Required]
        [StringLength(100)]
        public string DataBase { get; set; }
        [StringLength(256)]
        public string Handler {get;set;}
        public DateTime? CompleteDate {get;set;}
        [StringLength(30)]
        public string DSName {get;set;}
        /// <summary>
        /// An int, so an omitted version binds as 0.
        /// </summary>
        public int PublishVersion {get;set;}
        [StringLength(255)]
        public string PublishVersionName {get;set;}
        public Guid? DataSynchronizationId { get; set; }
        [StringLength(64)]
        public string IXDataType { get; set; }
        [StringLength(1000)]
        public string PublishContent { get; set; }

    }
}
