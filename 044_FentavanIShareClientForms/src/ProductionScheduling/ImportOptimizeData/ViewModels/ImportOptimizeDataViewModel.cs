using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ImportOptimizeData.ViewModels
{
    /// <summary>
    /// 导入生产批单: an imported production batch, named by its plan number, with its import time.
    /// </summary>
    public class ImportOptimizeDataViewModel
    {
        public string FileName { get; set; }

        public DateTime ImportDateTime { get; set; }
    }
}
