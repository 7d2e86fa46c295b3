using System;
using Fentavan.Optimization.Boards;

namespace Fentavan.Optimization.Abp.Distributeds;

/// <summary>
/// Board or offcut record exchanged with the optimization service. It repeats the
/// StorehouseBoardEto fields and adds material and processing data. Sizes and quantities are
/// decimal, while BoardsUtilization is a nullable double that stays null when no utilization was
/// supplied.
/// </summary>
public class BoardModel
{
    /// <summary>
    ///  方案号
    /// </summary>
    public string PlanNo { get; set; }

    /// <summary>
    /// 使用的方案号
    /// </summary>
    public string UsePlanNo { get; set; }
    
    /// <summary>
    ///     板件条码
    /// </summary>
    public string BoardsCode { get; set; }

    /// <summary>
    ///     材料条码
    /// </summary>
    public string BoardsMaterialCode { get; set; }

    /// <summary>
    ///     板件长
    /// </summary>
    public decimal BoardsLength { get; set; }

    /// <summary>
    ///     板件宽
    /// </summary>
    public decimal BoardsWidth { get; set; }

    /// <summary>
    ///     库存数量
    /// </summary>
    public decimal BoardsStockQuantity { get; set; }

    /// <summary>
    ///     订货数量
    /// </summary>
    public int BoardsOrderQuantity { get; set; }

    /// <summary>
    ///     分配数量
    /// </summary>
    public int BoardsAllocationQuantity { get; set; }

    /// <summary>
    ///     成本
    /// </summary>
    public decimal BoardsCost { get; set; }

    /// <summary>
    ///     限制类型
    /// </summary>
    public BoardsLimitType BoardsLimit { get; set; }

    /// <summary>
    ///     最小数量
    /// </summary>
    public decimal BoardsMinimumQuantity { get; set; }

    /// <summary>
    ///     储位号
    /// </summary>
    public string BoardsBin { get; set; }

    /// <summary>
    ///     供应商
    /// </summary>
    public string BoardsSupplier { get; set; }

    /// <summary>
    ///     成本方法代码（FIFO=0, LIFO=1, EXPLICIT=2）
    /// </summary>
    public BoardsCostMethodType BoardsCostMethod { get; set; }

    /// <summary>
    ///     加工参数名称
    /// </summary>
    public string BoardsParametersName { get; set; }

    /// <summary>
    ///     再订货数量
    /// </summary>
    public int? BoardsReorderQuantity { get; set; }

    /// <summary>
    ///     板类型  否=0、项目=1、零散=2、废料=3
    /// </summary>
    public BoardsType BoardsType { get; set; }

    /// <summary>
    ///     纹路类型： 0=可翻转、1=不可翻转、2=不可旋转、3=无纹理、4=必须翻转
    /// </summary>
    public BoardsGrainType BoardsGrain { get; set; }

    /// <summary>
    ///     板状态（0=必填）
    /// </summary>
    public BoardsStatus BoardsStatus { get; set; }

    /// <summary>
    ///     库位编码
    /// </summary>
    public string BinCode { get; set; }

    /// <summary>
    ///     入库时间
    /// </summary>
    public DateTime? InstorageTime { get; set; }

    /// <summary>
    ///     出库时间
    /// </summary>
    public DateTime? OutstorageTime { get; set; }

    /// <summary>
    ///     板材Id
    /// </summary>
    public Guid? MaterialId { get; set; }

    /// <summary>
    ///     板材编码
    /// </summary>
    public string FCode { get; set; }

    /// <summary>
    ///     板材名称
    /// </summary>
    public string FName { get; set; }

    /// <summary>
    ///     备注
    /// </summary>
    public string Remark { get; set; }

    /// <summary>
    ///     板件用途类型（项目，废料，零散板）
    /// </summary>
    public string OffcutUseType { get; set; }

    /// <summary>
    ///     加工长
    /// </summary>
    public decimal CalculateLength { get; set; }

    /// <summary>
    ///     加工宽
    /// </summary>
    public decimal CalculateWidth { get; set; }

    /// <summary>
    ///     面积
    /// </summary>
    public decimal OffcutArea { get; set; }

    /// <summary>
    ///     纹理类型代码
    /// </summary>
    public string WGCode { get; set; }
    
    /// <summary>
    ///     纹理类型
    /// </summary>
    public string WGName { get; set; }

    /// <summary>
    ///     板件利用率
    /// </summary>
    public double? BoardsUtilization { get; set; }
}
