using Fentavan.Optimization.Boards;

namespace Fentavan.Intergration.Domain.Shared.Optimizations.Boards.Etos
{
    /// <summary>
    /// Board stock message covering dimensions, quantities, cost, bin and processing data.
    /// </summary>
    public class BoardEto
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 租户ID
        /// </summary>
        public virtual Guid? TenantId { get; set; }

        /// <summary>
        /// 排产单号
        /// </summary>
        public virtual string PlanNo { get; set; }

        /// <summary>
        /// 使用的排产单号
        /// </summary>
        public virtual string UsePlanNo { get; set; }

        /// <summary>
        /// 板材代码
        /// </summary>
        public virtual string BoardsCode { get; set; }

        /// <summary>
        /// 板材材料代码
        /// </summary>
        public virtual string BoardsMaterialCode { get; set; }


        /// <summary>
        /// 长度
        /// </summary>
        public virtual decimal BoardsLength { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public virtual decimal BoardsWidth { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        public virtual decimal BoardsStockQuantity { get; set; }

        /// <summary>
        /// 订单数量
        /// </summary>
        public virtual int BoardsOrderQuantity { get; set; }

        /// <summary>
        /// 分配数量
        /// </summary>
        public virtual int BoardsAllocationQuantity { get; set; }

        /// <summary>
        /// 成本价
        /// </summary>
        public virtual decimal BoardsCost { get; set; }

        /// <summary>
        /// 板子限制
        /// </summary>
        public virtual BoardsLimitType BoardsLimit { get; set; }

        /// <summary>
        /// 最少数量
        /// </summary>
        public virtual decimal BoardsMinimumQuantity { get; set; }

        /// <summary>
        /// 板材仓库
        /// </summary>
        public virtual string BoardsBin { get; set; }

        /// <summary>
        /// 主要供应商
        /// </summary>
        public virtual string BoardsSupplier { get; set; }

        /// <summary>
        /// 取值方式
        /// </summary>
        public virtual BoardsCostMethodType BoardsCostMethod { get; set; }

        /// <summary>
        /// 参数名称
        /// </summary>
        public virtual string BoardsParametersName { get; set; }

        /// <summary>
        /// 补货数量
        /// </summary>
        public virtual int? BoardsReorderQuantity { get; set; }

        /// <summary>
        /// 板材类型【板材50、标准贴面60、余料70】
        /// </summary>
        public virtual BoardsType BoardsType { get; set; }


        /// <summary>
        /// 大理石纹理
        /// </summary>
        public virtual BoardsGrainType BoardsGrain { get; set; }

        /// <summary>
        /// 板材状态
        /// </summary>
        public virtual BoardsStatus BoardsStatus { get; set; }

        /// <summary>
        /// 仓位编码
        /// </summary>
        public virtual string BinCode { get; set; }

        /// <summary>
        /// 入仓时间
        /// </summary>
        public virtual DateTime? InstorageTime { get; set; }

        /// <summary>
        /// 出库仓时间
        /// </summary>
        public virtual DateTime? OutstorageTime { get; set; }

        /// <summary>
        /// 板材Id
        /// </summary>
        public virtual Guid? MaterialId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get; set; }

        /// <summary>
        /// 余料用途
        /// </summary>
        public virtual string OffcutUseType { get; set; }

        /// <summary>
        /// 加工类型
        /// </summary>
        public virtual ProcessingType ProcessingType { get; set; }


        /// <summary>
        /// 加工分店code
        /// </summary>
        public virtual string FCode { get; set; }

        /// <summary>
        /// 加工分店名称
        /// </summary>
        public virtual string FName { get; set; }

        /// <summary>
        /// 工作组code
        /// </summary>
        public virtual string WGCode { get; set; }

        /// <summary>
        /// 工作组名称
        /// </summary>
        public virtual string WGName { get; set; }

        /// <summary>
        /// 板材利用率
        /// </summary>
        public virtual double? BoardsUtilization { get; set; }

    }


    /// <summary>
    /// Batch request to create boards through a given channel.
    /// </summary>
    public class CreateBoardsEto
    {
        /// <summary>
        /// Boards to create.
        /// </summary>
        public List<BoardEto> BoardEtos { get; set; }

        /// <summary>
        /// Channel the boards are created through.
        /// </summary>
        public CreateBoardChannel CreateBoardChannel { get; set; }

        /// <summary>
        /// Material code and thickness pairs used when calculating board material.
        /// </summary>
        public List<CreateBoardMaterialCalculationSpecifications> CreateBoardMaterialCalculationSpecifications { get; set; }
    }

    /// <summary>
    /// One material code with its thickness.
    /// </summary>
    public class CreateBoardMaterialCalculationSpecifications
    {
        /// <summary>
        /// Material code that the thickness applies to.
        /// </summary>
        public string MaterialsCode { get; set; }

        /// <summary>
        /// Thickness held as a double, while the other board messages hold thickness as decimal.
        /// </summary>
        public double Thk { get; set; }
    }

    /// <summary>
    /// Message listing the work order numbers whose boards are to be deleted.
    /// </summary>
    public class DeleteBoardsByWonosEto
    {
        /// <summary>
        /// Work order numbers to delete boards for.
        /// </summary>
        public List<string> Wonos { get; set; }
    }

    /// <summary>
    /// 调用基础资料接口方法
    /// </summary>
    public class syncBaseMaterielEto
    {
        /// <summary>
        /// 板材代码
        /// </summary>
        public virtual string Code { get; set; }

        /// <summary>
        /// 板材名称
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// 花纹编号
        /// </summary>
        public virtual string ItemCode { get; set; }

        /// <summary>
        /// 花纹名称
        /// </summary>
        public virtual string ItemName { get; set; }

        /// <summary>
        /// 材料名称
        /// </summary>
        public virtual string MappingName { get; set; }

        /// <summary>
        /// 长度
        /// </summary>
        public virtual decimal? Length { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public virtual decimal? Width { get; set; }

        /// <summary>
        /// 厚度
        /// </summary>
        public virtual decimal? Thk { get; set; }

        /// <summary>
        /// 大理石纹理
        /// </summary>
        public BoardsGrainType BoardsGrain { get; set; }
    }

    /// <summary>
    /// Message naming offcut boards to update for one work order.
    /// </summary>
    public class UpdateOffcutBoardEto
    {
        /// <summary>
        /// Codes of the offcut boards.
        /// </summary>
        public List<string> BoardCodes { get; set; }

        /// <summary>
        /// Work order that the offcut boards belong to.
        /// </summary>
        public string Wono { get; set; }
    }
}
