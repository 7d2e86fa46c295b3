using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.AuditDesignss
{
  /// <summary>
  /// Paging uses a row offset, not a page number. With Num 50, the third page (index 2) needs Start
  /// 100. Num defaults to 50 when it is not sent.
  /// </summary>
  public class GetDesignInput
  {
    /// <summary>
    /// 每页显示数量 默认 50
    /// </summary>
    public int Num { get; set; } = 50;
    /// <summary>
    /// 分页偏移量（从第几条数据开始，页码*单页数）
    /// </summary>
    public int Start { get; set; }
    /// <summary>
    /// 排序方式
    /// </summary>
    public int Sort { get; set; }
    /// <summary>
    /// 搜索设计关键词
    /// </summary>
    public string Keyword { get; set; }
  }

}
