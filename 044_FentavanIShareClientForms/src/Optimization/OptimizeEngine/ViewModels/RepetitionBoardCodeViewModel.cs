/*
 * Holds the row, material code and board code of one duplicate board.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;

/// <summary>
/// 重复板件
/// </summary>
public class RepetitionBoardCodeViewModel
{
    /// <summary>
    /// 行
    /// </summary>
    public int Row { get; set; }
    public string BoardsMaterialCode { get; set; }
    public string BoardsCode { get; set; }
}
