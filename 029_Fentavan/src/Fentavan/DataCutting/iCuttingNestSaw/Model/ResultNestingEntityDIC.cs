/*
 * Carries one nesting run's output: laid-out results grouped in a dictionary keyed by a string,
 * plus the parts and boards that were not placed and must be planned again. The class only stores
 * references.
 */
using NestingLibPort.Model;
using System.Collections.Generic;

namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
    /// <summary>
    /// 板件方案类=返回板件排版结果
    /// </summary>
    public class ResultNestingEntityDIC
    {
        /// <summary>
        /// Null until a caller assigns it, like the other two lists, so readers must check before
        /// indexing.
        /// </summary>
        Dictionary<string, List<ResultNestingEntity>> entitiesDIC;
        /// <summary>
        /// 字典形式，Key=CheckBarCode,Value=List of Parts
        /// </summary>
        public Dictionary<string, List<ResultNestingEntity>> ResultEitiesDic
        {
            get { return entitiesDIC; }
            set { entitiesDIC = value; }
        }

        List<PartEntity> unUsedPart;
        /// <summary>
        /// 未被排版的配件，需要重新进行方案排序布局
        /// </summary>
        public List<PartEntity> unUsedParts
        {
            get { return unUsedPart; }
            set { unUsedPart = value; }
        }

        List<CuttingHeaderInfo> unUsedPlanes;
        /// <summary>
        /// 未被排版的大板，需要重新进行方案排序布局
        /// </summary>
        public List<CuttingHeaderInfo> unUsedHeaderInfos
        {
            get { return unUsedPlanes; }
            set { unUsedPlanes = value; }
        }

        public ResultNestingEntityDIC()
            : base()
        {

        }


    }
}
