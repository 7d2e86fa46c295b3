/*
 * Names one order, the upload field to change and the file descriptor to store in that field.
 */
using Volo.FileManagement.Files;

namespace Fentavan.SalesOrder.SalesOrders
{
    public class UpdateSalesOrderUploadFieldDto
    {
        public string OrderId { get; set; }
        public string UploadField { get; set; }
        public FileDescriptorDto UploadValue { get; set; }
    }
}
