/*
 * Holds one algorithm call's stacking result: packs grouped in a dictionary keyed by a string,
 * plus the parts left unplaced. Both fields start null and the empty constructor sets nothing, so
 * readers must check for null.
 */
using NestingLibPort.Model;
using System.Collections.Generic;

namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
    /// <summary>
    /// 码垛方案类，每次调用算法返回的最终结果
    /// </summary>
    public class ResultNestingPacksDIC
    {
        Dictionary<string, List<ResultNestingPacks>> entitiesDIC = null;
        /// <summary>
        /// 字典形式，Key=CheckBarCode,Value=List of Parts
        /// </summary>
        public Dictionary<string, List<ResultNestingPacks>> packDic
        {
            get { return entitiesDIC; }
            set { entitiesDIC = value; }
        }
        List<PartEntity> unUsedPart = null;
        /// <summary>
        /// 未被排版的配件，需要重新进行方案排序布局
        /// </summary>
        public List<PartEntity> unUsedParts
        {
            get { return unUsedPart; }
            set { unUsedPart = value; }
        }
        public ResultNestingPacksDIC()
            : base()
        {

        }
    }
}
