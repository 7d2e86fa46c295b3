/*
 * Returns whether a leftover piece passes the remnant test. It returns false whenever IsEmpty is
 * true. Otherwise the piece must meet a minimum area, length and width, and each limit is first
 * raised to a fixed floor.
 */
using System.Drawing.Imaging;

namespace Utility.Common
{
    /// <summary>
    /// 通用公共方法类
    /// </summary>
    public class CommonFunction
    {
        /// <summary>
        /// 判断余料是否符合被选中的料库的余料判定标准
        /// </summary>
        /// <param name="IsEmpty">是否是成品</param>
        /// <param name="Length">长度</param>
        /// <param name="Width">宽度</param>
        /// <param name="RenArea">面积判定标准</param>
        /// <param name="RenCLValue">长度余量判定值</param>
        /// <param name="RenCBValue">宽度余量判定值</param>
        public static bool IsRenCheck(bool IsEmpty, float Length, float Width
            , decimal RenArea, decimal RenCLValue, decimal RenCBValue)
        {
            decimal TempRenArea = new decimal(600);
            decimal TempRenClValue = new decimal(500);
            decimal TempRenCbValue = new decimal(0.6);
            // The floors are applied crosswise: the length limit becomes at least 600, the width
            // limit at least 500, and the area limit at least 0.6.
            if (RenCLValue <= TempRenArea)
                RenCLValue = TempRenArea;
            if (RenCBValue <= TempRenClValue)
                RenCBValue = TempRenClValue;
            if (RenArea <= TempRenCbValue)
                RenArea = TempRenCbValue;
            if (IsEmpty)
                return false;
            else if ((decimal)(Length * Width / 1000000) >= RenArea && ((decimal)Length) >= RenCLValue && ((decimal)Width) >= RenCBValue)
                return true;
            else
                return false;
        }
    }
}
