/*
 * Returns a file-transfer detail together with the file transfer it belongs to.
 */
using Fentavan.ProductionScheduling.FileTransfers;

namespace Fentavan.ProductionScheduling.FileTransferDetails
{
    public class FileTransferDetailWithNavigationPropertiesDto
    {
        public FileTransferDetailDto FileTransferDetail { get; set; }
        public FileTransferDto FileTransfer { get; set; }
    }
}
