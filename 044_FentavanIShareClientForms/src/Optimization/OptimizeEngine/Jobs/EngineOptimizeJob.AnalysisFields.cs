/*
 * Holds per-instance state for this Quartz job class: an empty string, an integer list, a dynamic
 * list, two string maps and two helpers created with each instance.
 */
#region

using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Quartz;
using System.Collections.Generic;

#endregion

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.Jobs
{
    public partial class EngineOptimizeJob : IJob
    {
        private string INFO4 = "";
        List<int> FillIndex = new List<int>();
        /// <summary>
        /// Declared as List&lt;dynamic&gt; but built as List&lt;object&gt;; both are the same
        /// runtime type, so member access on its items is resolved at run time.
        /// </summary>
        List<dynamic> picturesDatas = new List<object>();
        Dictionary<string, string> texture = new Dictionary<string, string>();
        Dictionary<string, string> Thks = new Dictionary<string, string>();

        private FillHelper _fillHelper = new FillHelper();

        private DRATANOR_OutputHelper _drataNor_OutputHelper = new DRATANOR_OutputHelper();
    }
}
