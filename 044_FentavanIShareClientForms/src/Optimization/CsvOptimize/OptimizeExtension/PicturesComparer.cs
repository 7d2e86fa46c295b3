/*
 * Treats two picture-browse records as equal when their Pictures values compare equal with ==, and
 * hashes by Pictures, so hash-based collections using this comparer group records by that value.
 */
using Fentavan.Optimization.CSVOptimizeSawPictureBrowses;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using NestingLibPort.Model;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.OptimizeExtension
{
    /// <summary>
    /// 取优化结果Dictionary，key，相同图片只取第一个的结果，用来排序提取剪裁格，提高效率
    /// </summary>
    public class PicturesComparer : IEqualityComparer<CSVOptimizeSawPictureBrowseDto>
    {
        public bool Equals(CSVOptimizeSawPictureBrowseDto x, CSVOptimizeSawPictureBrowseDto y)
        {
            // A null first argument equals only a null second argument.
            if (x == null)
            {
                return y == null;
            }
            return x.Pictures == y.Pictures;
        }

        public int GetHashCode(CSVOptimizeSawPictureBrowseDto obj)
        {
            if (obj == null)
            {
                // Null records all share hash 0, which fits Equals treating two nulls as equal.
                return 0;
            }
            return obj.Pictures.GetHashCode();
        }
    }
}
