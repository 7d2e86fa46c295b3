/*
 * Pairs a numeric Id with one saw tree block result; it holds no logic.
 */
using Fentavan.DataCutritePartner.Model;
namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    /// <summary>
    /// 图像中的一个块
    /// </summary>
    public class TreeResult
    {
        public int Id { get; set; }
        public SawTreeBlockResult SawTreeBlockResult { get; set; }
    }
}
