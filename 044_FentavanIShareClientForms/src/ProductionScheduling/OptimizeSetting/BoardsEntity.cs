using Dapper.Contrib.Extensions;
using Fentavan.Utility.DataAnnotations;
using Fentavan.Utility.Attributes;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting
{
    /// <summary>
    /// Dapper.Contrib maps this class to the "Boards" table and each property to a column of the
    /// same name. Renaming a property therefore renames the column it reads and writes.
    /// </summary>
    [Table("Boards")]
    public class BoardsEntity
    {
        /// <summary>
        /// Only the optional text columns get defaults. BoardsCode and BoardsMaterialCode start as
        /// null and must be set before saving.
        /// </summary>
        public BoardsEntity()
        {
            // Starting these strings at empty means an insert writes '' instead of NULL when the
            // caller never assigns them.
            this.BoardsInformation = string.Empty;
            this.BoardsBin =string.Empty;
            this.BoardsSupplier = string.Empty;
            this.BoardsParametersName = string.Empty;

            // BoardsReorderQuantity is stored as text limited to 10 characters, even though the
            // other quantities are ints. Callers must convert it themselves.
            this.BoardsReorderQuantity = string.Empty;            
        }

        /// <summary> 名称 </summary>
        [VarcharStringLength(25)]
        public string BoardsCode { get; set; }
        /// <summary> 材料编码 </summary>
        [VarcharStringLength(25)]
        public string BoardsMaterialCode { get; set; }
        /// <summary> 长度 mm</summary>
        public double BoardsLength { get; set; }
        /// <summary> 宽度 mm</summary>
        public double BoardsWidth { get; set; }
        /// <summary> 信息 </summary>
        [VarcharStringLength(100)]
        public string BoardsInformation { get; set; }
        /// <summary> 库存存量 </summary>
        public int BoardsStockQuantity { get; set; }
        /// <summary> 订单数量 </summary>
        public int BoardsOrderQuantity { get; set; }
        /// <summary> 分配数量 </summary>
        public int BoardsAllocationQuantity { get; set; }
        /// <summary> 总价 </summary>
        public double BoardsCost { get; set; }
        /// <summary> 限制 </summary>
        public int BoardsLimit { get; set; }
        /// <summary> 最小库存 </summary>
        public int BoardsMinimumQuantity { get; set; }
        /// <summary> Bin </summary>
        public string BoardsBin { get; set; }
        /// <summary> 供应商 </summary>
        public string BoardsSupplier { get; set; }
        /// <summary> 成本方式 </summary>
        public int BoardsCostMethod { get; set; }
        /// <summary> 参数集名称 </summary>
        [VarcharStringLength(25)]
        public string BoardsParametersName { get; set; }
        /// <summary> 再订购数量 </summary>
        [VarcharStringLength(10)]
        public string BoardsReorderQuantity { get; set; }
        /// <summary> 类型 </summary>
        public int BoardsType { get; set; }
        /// <summary> 纤维方向 </summary>
        public int BoardsGrain { get; set; }
    }
}
