/*
 * Upload input that attaches a file stream to one customer, tagged with a module id and a customer
 * file type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SalesOrder.CRM.Customers;
using Volo.Abp.Content;
using Volo.FileManagement.Files;
using Volo.Abp.Validation;

namespace Fentavan.SalesOrder.CRM.CustomersFiles.Dtos
{
    public class CustomerCreateFileInputWithStream
    {
        /// <summary>
        /// The maximum name length is read from FileDescriptorConsts.MaxNameLength rather than
        /// written into the attribute.
        /// </summary>
        [Required]
        [DynamicStringLength(typeof(FileDescriptorConsts), nameof(FileDescriptorConsts.MaxNameLength))]
        public string Name { get; set; }

        [Required]
        public Guid CustomerId { get; set; }

        [Required]
        public Guid ExternalModuleId { get; set; }

        [Required]
        public CustomerFileType CustomerFileType { get; set; }

        /// <summary>
        /// File has no Required attribute, so a request without a stream passes these checks.
        /// </summary>
        public IRemoteStreamContent File { get; set; }
    }
}
