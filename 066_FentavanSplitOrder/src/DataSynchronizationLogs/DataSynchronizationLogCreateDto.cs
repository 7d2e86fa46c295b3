/*
 * Carries one data synchronization log entry to be created, naming the server, database and
 * publish version involved.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.DataSynchronizationLogs
{
    public class DataSynchronizationLogCreateDto
    {
       
        
        /// <summary>
        /// ServerName and DataBase must be non-blank and at most 100 characters; the other strings
        /// may be null.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string ServerName {get;set;}
        [Required]
        [StringLength(100)]
        public string DataBase {get;set;}
        [StringLength(256)]
        public string Handler {get;set;}
        public DateTime? CompleteDate {get;set;}
        [StringLength(30)]
        public string DSName {get;set;}
        /// <summary>
        /// A plain int, so omitting it gives version 0.
        /// </summary>
        public int PublishVersion {get;set;}
        [StringLength(255)]
        public string PublishVersionName {get;set;}
        
        public Guid? DataSynchronizationId { get; set; }
        [StringLength(64)]
        public string IXDataType {get;set;}
        [StringLength(1000)]
        public string PublishContent {get;set;}

    }
}
