/*
 * Internal contract that turns one data source model into nesting results grouped by a string key.
 */
using Fentavan.DataCutritePartner.Entity.DataModel;
using Fentavan.DataCutritePartner.Model;
using System.Collections.Generic;

namespace NestingResults
{
    /// <summary>
    /// Only code inside the same assembly can see or implement this interface.
    /// </summary>
    internal interface INestResultBuilder
    {
        /// <summary>
        /// 切割优化方案
        /// </summary>
        /// <param name="dataSource">数据输入模型</param>
        /// <returns></returns>
        Dictionary<string, List<ResultNestingEntity>> BuildNestResults(DataSourceModel dataSource);
    }
}
