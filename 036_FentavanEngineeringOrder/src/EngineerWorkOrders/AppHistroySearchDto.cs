/*
 * Holds one work order's history summary (identifiers, status, counts and areas) with a
 * per-operation breakdown in ProcedureInfo entries. Every member is nullable, so any value may be
 * absent.
 */
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.EngineerWorkOrders;
public class AppHistroySearchDto
{
    public string? Wono { get; set; }
    public string? PlanNo { get; set; }
    public string? OrderId { get; set; }
    public EngineerWonoStatus? Status { get; set; }
    public int? TotalCnt { get; set; }
    public int? ScanCnt { get; set; }
    public float? TotalArea { get; set; }
    public float? PartsArea { get; set; }
    public string? Operation { get; set; }
    /// <summary>
    /// The list itself may be null as well as empty.
    /// </summary>
    public List<ProcedureInfo>? procedureInfos { get; set; }
}

public class ProcedureInfo
{
    public string? OperationName { get; set; }
    public string? OperationWono { get; set; }
    public float? OperationPartsArea { get; set ; }
    public float? OperationTotalArea { get; set; }
}
