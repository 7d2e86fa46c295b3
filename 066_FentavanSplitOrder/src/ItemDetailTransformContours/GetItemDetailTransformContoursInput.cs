/*
 * List request for transform contour records: ABP supplies paging and sorting, and each numeric
 * column gets a nullable Min and Max pair, so a range can be bounded on one side or both.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailTransformContours
{
public class GetItemDetailTransformContoursInput : PagedAndSortedResultRequestDto
{
public string FilterText { get; set; }

public float? StartXMin { get; set; }
public float? StartXMax { get; set; }

public float? StartYMin { get; set; }
public float? StartYMax { get; set; }

public float? StartZMin { get; set; }
public float? StartZMax { get; set; }

public float? SegXMin { get; set; }
public float? SegXMax { get; set; }

public float? SegYMin { get; set; }
public float? SegYMax { get; set; }

public int? SCidMin { get; set; }
public int? SCidMax { get; set; }

public int? SSIdMin { get; set; }
public int? SSIdMax { get; set; }

public float? SBulgeMin { get; set; }
public float? SBulgeMax { get; set; }
/// <summary>
/// SBulgeSpecified is a nullable bool here, giving three states: true, false or unset.
/// </summary>
public bool? SBulgeSpecified { get; set; }

/// <summary>
/// ItemDetailTransformId is nullable, so a request can leave it unset.
/// </summary>
public Guid? ItemDetailTransformId { get; set; }
}
}
