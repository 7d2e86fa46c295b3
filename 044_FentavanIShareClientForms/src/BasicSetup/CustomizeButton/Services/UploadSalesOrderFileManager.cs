/*
 * Uploads an exported file to the file-management service and links the stored file to a sales
 * order. The order is identified by the same key value used to produce the file.
 * UploadSalesOrderFileAsync first checks the target field, then stores the file and records the
 * resulting descriptor on the order.
 */
using Fentavan.SalesOrder.SalesOrders;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Web;
using Volo.Abp.Content;
using Volo.Abp.DependencyInjection;
using Volo.FileManagement.Files;

namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services
{
    public class UploadSalesOrderFileManager : ITransientDependency
    {
        private readonly ISalesOrderAppService _salesOrderAppService;
        private readonly IFileDescriptorAppService _fileDescriptorAppService;

        public UploadSalesOrderFileManager(IFileDescriptorAppService fileDescriptorAppService, ISalesOrderAppService salesOrderAppService)
        {
            _salesOrderAppService = salesOrderAppService;
            _fileDescriptorAppService = fileDescriptorAppService;
        }

        public async Task UploadSalesOrderFileAsync(string filename, string keyValue, string uploadSalesFiled)
        {
            // The upload is skipped when the field is empty or equals the name of
            // UploadFieldType.None, so callers may pass any configured value.
            if (uploadSalesFiled == Enums.UploadFieldType.None.ToString() || uploadSalesFiled.IsNullOrEmpty()) { return; }

            var fileType = MimeMapping.GetMimeMapping(filename);
            FileStream fileStream = File.OpenRead(filename);
            // The stored name combines the key and the original extension. For example, "SO001"
            // with "C:\out\SO001_Invoice.pdf" gives "SO001.pdf", and the MIME type is taken from
            // that extension.
            var file = await _fileDescriptorAppService.CreateAsync(null, new CreateFileInputWithStream()
            {
                File = new RemoteStreamContent(fileStream, Path.GetFileName(filename), fileType),
                Name =keyValue + Path.GetExtension(filename)
            });

            // Records the stored file against the order identified by keyValue, in the column
            // named by uploadSalesFiled.
            await _salesOrderAppService.UpdateSalesOrderUploadFieldAsync(
                new UpdateSalesOrderUploadFieldDto()
                {
                    OrderId = keyValue,
                    UploadField = uploadSalesFiled,
                    UploadValue = file
                }
                );
        }
    }
}
