using Fentavan.Optimization.ElneLio;
using System;
using System.Collections.Generic;
using System.Dynamic;
using Volo.Abp.Content;
using Volo.Abp.DependencyInjection;

namespace BLL
{
    /// <summary>
    /// 扩展屏料库 BLL
    /// </summary>
    public partial class ElneLioBLL : ITransientDependency
    {
        /// <summary>
        /// 创建库存数据
        /// </summary>
        public void CreateStackData()
        {
            // The method returns no task, so it blocks until the server build finishes
            // and lets any failure surface to the caller.
            _elneLioAppService.CreateStackData().GetAwaiter().GetResult();
        }
        /// <summary>
        /// 创建待上料数据
        /// </summary>
        public void CreateLoadMaterialData()
        {
            // As with the stock build, this blocks until the server call completes.
            _elneLioAppService.CreateLoadMaterialData().GetAwaiter().GetResult();
        }
        /// <summary>
        /// 获取待上料板件
        /// </summary>
        /// <param name="optimizationRun"></param>
        /// <returns></returns>
        public List<ExpandoObject> GetLoadMaterialDatas(string optimizationRun)
        {
            // Result blocks the calling thread until the server answers, and a failure surfaces
            // wrapped in an AggregateException.
            return _elneLioAppService.GetLoadMaterialDatas(optimizationRun).Result;
        }
        /// <summary>
        /// 获取优化使用到的库存花色
        /// </summary>
        /// <param name="optimizationRun"></param>
        /// <returns></returns>
        public List<ExpandoObject> GetMaterialColor(string optimizationRun)
        {
            // Only the run varies here; the first two arguments are always passed empty.
            return _elneLioAppService.GetMaterialStackColor("","", optimizationRun).Result;
        }        
    }
}
