/*
 * Plain data shapes kept beside an empty part of the Quartz job OptimizeJob. They cover a
 * name/value parameter pair, a split-saw record with its content and a list of SawFilebmp items,
 * and a panel line with codes, a count and sizes. None holds logic, and only Stack has a default.
 */
using Fentavan.Utility.Data;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Quartz;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Jobs
{
    public partial class OptimizeJob : IJob
    {
    }

    /// <summary>
    /// 优化参数集合
    /// </summary>
    public class OptimizeParameterFile
    {
        public string Name { get; set; }
        public string Val { get; set; }
    }

    /// <summary>
    /// 拆分锯信息
    /// </summary>
    public class SplitSaw
    {
        public string Name { get; set; }
        public string SawContent { get; set; }
        public List<SawFilebmp> SawFilebmps { get; set; }
    }

    /// <summary>
    /// 拆分锯花片信息
    /// </summary>
    public class JobDetail
    {
        public string Name { get; set; }
        public string BmpNum { get; set; }
        public string BoardCode { get; set; }
        public string MaterialCode { get; set; }
        public int Count { get; set; }
        /// <summary>
        /// Length, Width and Thk are strings, unlike the int Count, so any arithmetic on the sizes
        /// needs parsing first.
        /// </summary>
        public string Length { get; set; }
        public string Width { get; set; }
        public string Thk { get; set; }
        /// <summary>
        /// Starts at 1, so an instance made without setting it reports one rather than zero.
        /// </summary>
        public int Stack { get; set; } = 1;
    }
}
