/*
 * Holds the query parameters for listing product quantitative data: paging and sorting fields
 * inherited from the ABP base class, a free-text filter, and optional per-column values. The
 * numeric columns get paired Min and Max bounds.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.StandardOrder.ProductQuantitativeDatas
{
	public class GetProductQuantitativeDatasInput : PagedAndSortedResultRequestDto
	{
		public string FilterText { get; set; }

		public string Code { get; set; }
		public string PartClassification { get; set; }
		/// <summary>
		/// The nullable types let a caller leave each value or bound unset.
		/// </summary>
		public int? WorksNumberMin { get; set; }
		public int? WorksNumberMax { get; set; }
		public decimal? RatedQuantificationMin { get; set; }
		public decimal? RatedQuantificationMax { get; set; }
		public decimal? WorksRatedQuantificationMin { get; set; }
		public decimal? WorksRatedQuantificationMax { get; set; }
		public Guid? StandardOrderMachineId { get; set; }
		public Guid? StandardOrderOperationId { get; set; }
		public Guid? StandardOrderUnitId { get; set; }
		public string MachineType { get; set; }
		/// <summary>
		/// LanguageCode has no counterpart field in the create, update or read DTOs.
		/// </summary>
		public string LanguageCode { get; set; }
		public int? Status { get; set; }
		public string ItemCode { get; set; }
		public string DataSource { get; set; }

		public GetProductQuantitativeDatasInput()
		{

		}
    }
}
