/*
 * Returns an integer Code, a warehouse code and name, and a Message string in one object.
 */
namespace Fentavan.Optimization.Boards
{
    public class OffCutInStorageScanResultDto
    {
        /// <summary>
        /// 处理状态 1仓库未进行编码绑定  -1异地出库失败
        /// </summary>
        public int Code { get; set; }
        public string WarehouseCode { get; set; }
        public string WarehouseName { get; set; }
        public string Message { get; set; }
    }
}
