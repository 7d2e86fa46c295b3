/*
 * Three related DTOs for production views. ProductionWorkOrderDto is the type that
 * APPProductionWorkOrderDto lists, and each of its entries holds a list of board rows.
 * ProductionWorkOrderDetailDto describes one part: its size, route, counts and scan state. None of
 * the other types in this file refers to it.
 */
using System;
using System.Collections.Generic;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.WorkOrders;

public class ProductionOptimizeBoardDto
{
    public string? BoardsMaterialCode { get; set; }

    /// <summary>
    /// Board length and width are doubles, while the part sizes in ProductionWorkOrderDetailDto are
    /// floats.
    /// </summary>
    public double BoardsLength { get; set; }

    public double BoardsWidth { get; set; }

    public int BoardsOrderQuantity { get; set; }
}

public class ProductionWorkOrderDetailDto
{
    public string? Wono { get; set; }

    public string? OrderId { get; set; }

    public string? Upi { get; set; }

    public string? DetailName { get; set; }

    /// <summary>
    /// Fleng, Fwidth and Fthk are non-nullable floats, so they read 0 when unset, while TotalCnt
    /// and ScanCnt may be null.
    /// </summary>
    public float Fleng { get; set; }

    public float Fwidth { get; set; }

    public float Fthk { get; set; }

    public string? Routing { get; set; }

    public int? TotalCnt { get; set; }

    public int? ScanCnt { get; set; }

    /// <summary>
    /// The detail status uses WorkOrderDetailStatus, not the WonoStatus used by the work order
    /// types.
    /// </summary>
    public WorkOrderDetailStatus Status { get; set; }

    public DateTime? ScanningDate { get; set; }

    public string? OperatePeople { get; set; }
}

public class ProductionWorkOrderDto
{
    public string? PlanNo { get; set; }

    public string? Wono { get; set; }

    public string? OrderId { get; set; }

    public DateTime? StartTime { get; set; }

    public DateTime? EndTime { get; set; }

    public int? TotalCnt { get; set; }

    public int? ScanCnt { get; set; }

    public float? TotalArea { get; set; }

    public WonoStatus Status { get; set; }

    public string? OPCode { get; set; }

    public string? TypeName { get; set; }

    public string? SolutionConfigName { get; set; }

    public string? OperatePeople { get; set; }

    public DateTime? CreationTime { get; set; }

    public float? EdgeLength { get; set; }

    public string? TotalColour1 { get; set; }

    public string? TotalColour2 { get; set; }

    /// <summary>
    /// This list is not initialized, so it is null until it is filled.
    /// </summary>
    public List<ProductionOptimizeBoardDto> productionOptimizeBoardDtos { get; set; }
}
