/*
 * List request for item detail transform records: ABP supplies paging and sorting, FilterText and
 * the string members narrow by text, and each float column has a nullable Min and Max pair for
 * range bounds.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailTransforms
{
public class GetItemDetailTransformsInput : PagedAndSortedResultRequestDto
{
public string FilterText { get; set; }

public string OrderId { get; set; }

public string Barcode { get; set; }

/// <summary>
/// Width through ArticleOrz all follow this pattern; each bound is nullable, so a request can set
/// WidthMin = 100 and leave WidthMax null.
/// </summary>
public float? WidthMin { get; set; }
public float? WidthMax { get; set; }

public float? HeightMin { get; set; }
public float? HeightMax { get; set; }

public float? DepthMin { get; set; }
public float? DepthMax { get; set; }

public float? XMin { get; set; }
public float? XMax { get; set; }

public float? YMin { get; set; }
public float? YMax { get; set; }

public float? ZMin { get; set; }
public float? ZMax { get; set; }

public float? OrxMin { get; set; }
public float? OrxMax { get; set; }

public float? OryMin { get; set; }
public float? OryMax { get; set; }

public float? OrzMin { get; set; }
public float? OrzMax { get; set; }

public float? ArticleXMin { get; set; }
public float? ArticleXMax { get; set; }

public float? ArticleYMin { get; set; }
public float? ArticleYMax { get; set; }

public float? ArticleZMin { get; set; }
public float? ArticleZMax { get; set; }

public float? ArticleOrxMin { get; set; }
public float? ArticleOrxMax { get; set; }

public float? ArticleOryMin { get; set; }
public float? ArticleOryMax { get; set; }

public float? ArticleOrzMin { get; set; }
public float? ArticleOrzMax { get; set; }

/// <summary>
/// Origin, PackageCode, Matname and DetailName are text members like OrderId and Barcode; many
/// create DTO members, such as IsHidden or DetailType, have no counterpart here.
/// </summary>
public string Origin { get; set; }

public string PackageCode { get; set; }

public string Matname { get; set; }

public string DetailName { get; set; }
}
}
