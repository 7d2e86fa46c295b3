/*
 * Declares a nested class inside the partial testing-tool control that pairs a size label with two
 * quantity values and two area values.
 */
using DevExpress.XtraEditors;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeInternalTestingTool : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Has no logic, so nothing keeps the area values consistent with the quantities or the
        /// label.
        /// </summary>
        public class ShowDetail
        {
            public string LengthWidth { get; set; }
            public double Oqty { get; set; }
            public double Nqty { get; set; }

            public double Oarea { get; set; }
            public double Narea { get; set; }
        }
    }
}
