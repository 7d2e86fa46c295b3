using System;
using System.Drawing;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels
{
    /// <summary>
    /// 方案单号: what the production dialog asks for before the order pool makes a solution
    /// (number, production date, colour, batch prefix, factory and workshop).
    /// </summary>
    public class SolutionNumViewModel
    {
        public string SolutionNo { get; set; }

        public string UserWriteSolutionNo { get; set; }

        public DateTime SolutionProductionDate { get; set; }

        public Color color { get; set; }

        public string ColorName { get; set; }

        public string BatchPrefix { get; set; }

        public string FactoryCode { get; set; }

        public string FactoryName { get; set; }

        public string WSCode { get; set; }
    }
}
