/*
 * Describes a filtered, paged and sorted query for catalog product package details. The
 * PagedAndSortedResultRequestDto base supplies Sorting, SkipCount and MaxResultCount. The
 * properties declared here add a free-text FilterText, per-field text and id filters, and Min/Max
 * pairs for numeric and date fields. Nearly all of these properties are nullable or reference
 * types, so a filter that is not sent stays null. IsManualAdd and the tray, stack and layer counts
 * are not nullable, so they default to false or 0.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.Linq.Dynamic.Core;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductPackageDetails
{
    /// <summary>
    /// The base defaults MaxResultCount to 10 and SkipCount to 0, so a request that sets neither
    /// carries skip 0 and take 10.
    /// </summary>
    public class GetCatalogProductPackageDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
  
	public string ArticleID { get; set; }

	public string AssembleCode { get; set; }

	public string CabinetAssembleCode { get; set; }

	public string CabinetAssembly { get; set; }

	public string CabinetName { get; set; }

	public string CncBarcode1 { get; set; }

	public string CncBarcode2 { get; set; }

	public string ComponentAssembly { get; set; }

	public string Cpid { get; set; }

	public string Customer { get; set; }

	public string DetailName { get; set; }

	public string Discriminator { get; set; }

	public string GroupKey { get; set; }

	public string GroupName { get; set; }

	/// <summary>
	/// Nullable, so this filter has three states: true, false, or unset as null.
	/// </summary>
	public Boolean? IsAssemble { get; set; }

	public Boolean? IsMissingPartsSubmitted { get; set; }

	public Boolean? IsScanComplete { get; set; }

	/// <summary>
	/// Min and Max are separate nullable bounds, so a request may set only one side, for example
	/// LengthMin = 100 with LengthMax left null.
	/// </summary>
	public float? LengthMin { get; set; }
	public float? LengthMax { get; set; }

	public float? MachineXCenterMin { get; set; }
	public float? MachineXCenterMax { get; set; }

	public float? MachineYCenterMin { get; set; }
	public float? MachineYCenterMax { get; set; }

	public float? MachineZCenterMin { get; set; }
	public float? MachineZCenterMax { get; set; }

	public string Matgrid { get; set; }

	public string Matname { get; set; }

	public string OrderId { get; set; }

	public Guid? OrderItemDetailId { get; set; }

	public string OrderItemId { get; set; }

	public string PACategory { get; set; }

	public Guid? PackageId { get; set; }

	public Guid? PackageParentId { get; set; }

	public float? PackageQtyMin { get; set; }
	public float? PackageQtyMax { get; set; }

	/// <summary>
	/// These bounds are ints, while most measurement bounds here are floats, so a value such as 2.5
	/// cannot be given for them.
	/// </summary>
	public int? PARTCATEGOMin { get; set; }
	public int? PARTCATEGOMax { get; set; }

	public string Posstr { get; set; }

	public string ProductName { get; set; }

	public float? RotationMin { get; set; }
	public float? RotationMax { get; set; }

	public string Routing { get; set; }

	public string RowId { get; set; }

	public string SalesOrderUpi { get; set; }

	/// <summary>
	/// Both date bounds are DateTime?, so a request can send only ScanDateMin, only ScanDateMax, or
	/// both.
	/// </summary>
	public DateTime? ScanDateMin { get; set; }
	public DateTime? ScanDateMax { get; set; }

	public string ScanName { get; set; }

	public int? ScanPackageQtyMin { get; set; }
	public int? ScanPackageQtyMax { get; set; }

	public int? ScanTypeMin { get; set; }
	public int? ScanTypeMax { get; set; }

	public int? SequenceMin { get; set; }
	public int? SequenceMax { get; set; }

	public int? ShelfMin { get; set; }
	public int? ShelfMax { get; set; }

	public int? ShelfSequenceMin { get; set; }
	public int? ShelfSequenceMax { get; set; }

	public string SolutionConfigCode { get; set; }

	public string SolutionConfigName { get; set; }

	public string SpecialProcess { get; set; }

	public Guid? TenantId { get; set; }

	public string TextLong { get; set; }

	public float? ThkMin { get; set; }
	public float? ThkMax { get; set; }

	public string Unit { get; set; }

	public string Upi { get; set; }

	public float? WeightMin { get; set; }
	public float? WeightMax { get; set; }

	public float? WidthMin { get; set; }
	public float? WidthMax { get; set; }

	public float? XCenterMin { get; set; }
	public float? XCenterMax { get; set; }

	public float? XDeviationMin { get; set; }
	public float? XDeviationMax { get; set; }

	public float? YCenterMin { get; set; }
	public float? YCenterMax { get; set; }

	public float? YDeviationMin { get; set; }
	public float? YDeviationMax { get; set; }

	public float? ZCenterMin { get; set; }
	public float? ZCenterMax { get; set; }

	public Guid? CatalogProductPackageId { get; set; }

	/// <summary>
	/// This is a plain Boolean, not Boolean?, so an omitted value reads as false and cannot express
	/// "unset" the way IsAssemble can.
	/// </summary>
	public Boolean IsManualAdd { get; set; }

	public Guid? TrayId { get; set; }
	/// <summary>
	/// TrayCnt, StackCnt and LayersCnt are non-nullable ints, so each defaults to 0 when not sent,
	/// while TrayId beside them stays null.
	/// </summary>
	public int TrayCnt { get; set; }

	public int StackCnt { get; set; }

	public int LayersCnt { get; set; }
    }
}
