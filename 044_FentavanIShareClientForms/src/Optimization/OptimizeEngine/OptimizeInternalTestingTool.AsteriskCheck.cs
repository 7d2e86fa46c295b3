using System.Windows.Forms;
using DevExpress.XtraEditors;
using Volo.Abp.DependencyInjection;
using System.Net.Http;
using Newtonsoft.Json;
using Fentavan.EngineeringOrder;
using Fentavan.SplitOrder;
using DevExpress.XtraReports.UI;
using Fentavan.ProductionScheduling;
using DevExpress.XtraBars.Ribbon;
using Fentavan.iShare.Client.Core;
using DevExpress.XtraEditors.Controls;
using static Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.OptimizeInternalTestingTool;
using DevExpress.XtraTreeList.Nodes;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeInternalTestingTool : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {        
        /// <summary>
        /// Returns true when either neighbour of the span is '*', not only when both are. For
        /// "a*bc" with startIndex 2 and length 2, the character at index 1 is '*', so the result is
        /// true.
        /// </summary>
        private bool IsSurroundedByAsterisks(string input, int startIndex, int length)
        {
            // startIndex and length must lie within input, or Substring throws
            // ArgumentOutOfRangeException before any check runs.
            string result = input.Substring(startIndex, length);

            // Check if the char at startIndex - 1 is '*'
            if (startIndex > 0 && input[startIndex - 1] == '*')
            {
                // The startIndex > 0 guard covers a span at the very start, which has no preceding
                // character.
                return true;
            }

            // Check if the char at startIndex + length is '*'
            if (startIndex + length < input.Length && input[startIndex + length] == '*')
            {
                // A span ending exactly at input.Length has no following character, so the bound
                // test comes first.
                return true;
            }

            return false;
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer added no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base control always releases its own
            // resources.
            base.Dispose(disposing);
        }
    }
}
