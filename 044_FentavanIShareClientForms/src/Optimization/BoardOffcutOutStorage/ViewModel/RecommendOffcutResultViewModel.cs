/*
 * Carries a leftover board's length and width as two settable decimal properties, with no logic of
 * its own.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.BoardOffcutOutStorage.ViewModel
{
    public class RecommendOffcutResultViewModel
    {
        /// <summary>
        /// 剩余板件的长度
        /// </summary>
        public decimal Length { get; set; }
        /// <summary>
        /// 剩余板件的宽度
        /// </summary>
        public decimal width { get; set; }
    }
}
