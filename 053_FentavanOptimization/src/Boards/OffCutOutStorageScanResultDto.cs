/*
 * Scan reply holding an integer code, a warehouse code and name, and a message text.
 */
namespace Fentavan.Optimization.Boards
{
    public class OffCutOutStorageScanResultDto
    {
        public int Code { get; set; }

        public string WarehouseCode { get; set; }

        public string WarehouseName { get; set; }

        /// <summary>
        /// 消息体
        /// </summary>
        public string Message { get; set; }
    }
}
