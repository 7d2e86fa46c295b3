using System.Collections.Generic;

namespace Fentavan.SalesOrder.AuditDesignss
{
  /// <summary>
  /// TotalCount is the full match count, not Items.Count, so it can exceed the size of one page.
  /// </summary>
  public class DesignListPagedDto
  {

    public int TotalCount { get; set; }

    public List<DesignListDto> Items { get; set; }

  }
  /// <summary>
  /// Created and ModifiedTime are strings as received, so they are not parsed or validated as dates
  /// here.
  /// </summary>
  public class DesignListDto
  {
    public string PlanId { get; set; }
    /// <summary>
    /// 设计id
    /// </summary>
    public string DesignId { get; set; }
    /// <summary>
    /// 小区名称
    /// </summary>
    public string CommName { get; set; }
    /// <summary>
    /// 城市
    /// </summary>
    public string City { get; set; }
    /// <summary>
    /// 房屋户型名称
    /// </summary>
    public string Name { get; set; }
    public string SrcArea { get; set; }
    /// <summary>
    /// 户型
    /// </summary>
    public string SpecName { get; set; }
    public string Area { get; set; }
    /// <summary>
    /// plan图
    /// </summary>
    public string PlanPic { get; set; }
    /// <summary>
    /// 封面图
    /// </summary>
    public string CoverPic { get; set; }
    /// <summary>
    /// 创建时间
    /// </summary>
    public string Created { get; set; }
    /// <summary>
    /// 修改时间
    /// </summary>
    public string ModifiedTime { get; set; }
    public string TagId { get; set; }
    /// <summary>
    /// 初次链接到设计时存在
    /// </summary>
    public string DesignPanoUrl { get; set; }
    /// <summary>
    /// AI大模型效果图
    /// </summary>
    public string DesignAIPanoUrl { get; set; }
  }

}
